// Stand-in for Unity's PlayerPrefs: a key/value store kept in a JSON file (PlayerPrefs.path), written on
// every change so that a saved game survives a restart.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        public static string path = "playerprefs.json";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                // The file named by path is read only on first use; changing path afterwards
                // writes the values already read to the new file.
                if (values == null)
                    values = File.Exists(path)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))
                        : new Dictionary<string, string>();
                return values;
            }
        }

        static string Get(string key, char type) =>
            Values.TryGetValue(key, out var v) && v[0] == type ? v.Substring(2) : null;

        static void Set(string key, char type, string value)
        {
            Values[key] = type + ":" + value;
            File.WriteAllText(path, JsonSerializer.Serialize(Values));
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            var v = Get(key, 'i');
            return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture);
        }

        public static float GetFloat(string key, float defaultValue = 0)
        {
            var v = Get(key, 'f');
            return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture);
        }

        public static string GetString(string key, string defaultValue = "") => Get(key, 's') ?? defaultValue;

        public static void SetInt(string key, int value) => Set(key, 'i', value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, 's', value);

        public static void DeleteAll()
        {
            Values.Clear();
            File.WriteAllText(path, "{}");
        }
    }
}
