// Stand-in for the Unity engine (UnityEngine): only the members the game's scripts use, and the
// player loop (Loop) that the host drives. Not Unity's code; written from the scripts' calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string nameValue;
        public virtual string name { get => nameValue; set => nameValue = value; }
        internal bool destroyed;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if ((object)original == null || original.destroyed)
                throw new ArgumentException("The Object you want to instantiate is null.");
            // Only a GameObject can be copied: a component passed here fails the cast, whereas
            // Unity copies the component's object and returns the copied component.
            var copy = Loop.Clone((GameObject)original);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        public static void Destroy(Object obj)
        {
            // Destroy acts at once and only on a GameObject; Unity delays destruction until after
            // the current Update and also destroys single components.
            if (obj is GameObject go) Loop.Destroy(go);
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            if (obj is GameObject go) go.keep = true;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object other && this == other;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        bool activeSelfValue = true;

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            // Objects built while Loop.asset is set, such as prefabs from Resources.Load, stay out
            // of the scene list, whereas every new GameObject in Unity enters the scene.
            if (!Loop.asset) Loop.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public bool activeSelf => activeSelfValue;
        public bool active { get => activeSelfValue; set => SetActive(value); }
        public bool activeInHierarchy => activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        // A script on an object that was inactive gets its Awake when the object is first activated.
        public void SetActive(bool value)
        {
            // No OnEnable or OnDisable is sent, unlike Unity on activation changes.
            activeSelfValue = value;
            if (value) Wake();
        }

        void Wake()
        {
            foreach (var c in components.ToArray()) if (c is MonoBehaviour b) Loop.Wake(b);
            foreach (var child in transform.children.ToArray()) child.gameObject.Wake();
        }

        public T GetComponent<T>() where T : class
        {
            foreach (var c in components) if (c is T t && !c.destroyed) return t;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (var c in components) if (c.GetType().Name == type && !c.destroyed) return c;
            return null;
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour b) Loop.Wake(b);
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public Component GetComponent(string type) => gameObject.GetComponent(type);
        public override string ToString() => gameObject.name;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started, awoken;
        internal List<Loop.Routine> routines = new List<Loop.Routine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var r = new Loop.Routine { body = routine };
            routines.Add(r);
            Loop.Step(this, r);
            return new Coroutine();
        }

        public void StopAllCoroutines() => routines.RemoveAll(r => r.body != null);

        public void Invoke(string method, float delay) => InvokeRepeating(method, delay, -1);

        public void InvokeRepeating(string method, float delay, float rate)
        {
            routines.Add(new Loop.Routine { method = method, wake = Loop.now + delay, rate = rate });
        }

        public bool IsInvoking(string method) => routines.Exists(r => r.method == method);
    }

    public class Coroutine { }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Transform : Component
    {
        Transform parentValue;
        public Vector3 localPosition;
        public Quaternion rotation = Quaternion.identity;
        /// <summary>
        /// These are plain fields, not tied to rotation as they are in Unity.
        /// </summary>
        public Vector3 eulerAngles;
        public Vector3 localEulerAngles;
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// World position only adds parent positions; Unity also applies the parents' rotation and
        /// scale.
        /// </summary>
        public Vector3 position
        {
            get => parentValue == null ? localPosition : parentValue.position + localPosition;
            set => localPosition = parentValue == null ? value : value - parentValue.position;
        }

        public Transform parent
        {
            get => parentValue;
            set
            {
                var world = position;
                parentValue?.children.Remove(this);
                parentValue = value;
                value?.children.Add(this);
                position = world;
            }
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity => new Quaternion { w = 1 };

        public static Quaternion Euler(float x, float y, float z)
        {
            double r = Math.PI / 360, cx = Math.Cos(x * r), sx = Math.Sin(x * r), cy = Math.Cos(y * r),
                sy = Math.Sin(y * r), cz = Math.Cos(z * r), sz = Math.Sin(z * r);
            return new Quaternion
            {
                x = (float)(sx * cy * cz + cx * sy * sz),
                y = (float)(cx * sy * cz - sx * cy * sz),
                z = (float)(cx * cy * sz - sx * sy * cz),
                w = (float)(cx * cy * cz + sx * sy * sz)
            };
        }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color black => new Color(0, 0, 0, 1);

        public float this[int i]
        {
            get => i == 0 ? r : i == 1 ? g : i == 2 ? b : a;
            set { if (i == 0) r = value; else if (i == 1) g = value; else if (i == 2) b = value; else a = value; }
        }

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) => (int)Math.Round(f, MidpointRounding.ToEven);
        public static float Round(float f) => (float)Math.Round(f, MidpointRounding.ToEven);
    }

    public static class Random
    {
        /// <summary>
        /// A fixed seed makes every run draw the same numbers; Unity seeds randomly at start.
        /// </summary>
        internal static System.Random source = new System.Random(1);
        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
        public static int Range(int min, int max) => max <= min ? min : source.Next(min, max);
    }

    public static class Time
    {
        public static float time => (float)Loop.now;
        public static float timeSinceLevelLoad => (float)(Loop.now - Loop.levelStart);
        /// <summary>
        /// deltaTime is always one step, 0.02 seconds, unlike Unity's measured frame time.
        /// </summary>
        public static float deltaTime => Loop.step;
    }

    public static class Debug
    {
        public static void Log(object message) => Loop.Log("log: " + message);
    }

    public enum SystemLanguage { English, Russian }

    public static class Application
    {
        /// <summary>
        /// Any culture other than Russian maps to English; Unity reports many more languages.
        /// </summary>
        public static SystemLanguage systemLanguage =>
            CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru" ? SystemLanguage.Russian : SystemLanguage.English;

        public static void LoadLevel(string name) => Loop.pendingScene = name;
    }

    public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

    public static class QualitySettings
    {
        public static QualityLevel currentLevel;
    }

    public static class Resources
    {
        // Fills in the car prefab for a path under Prefabs/ (the host builds it).
        public static Func<string, GameObject> prefab;
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            if (loaded.TryGetValue(path, out var found)) return found;
            Object asset;
            if (path.StartsWith("Prefabs/"))
            {
                Loop.asset = true;
                try { asset = prefab(path); } finally { Loop.asset = false; }
            }
            else asset = new Texture2D { name = path };
            return loaded[path] = asset;
        }
    }

    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class TextAsset : Object { }
    public class AudioClip : Object { }
    public class AnimationClip : Object { }

    public class Material : Object
    {
        public Color color;
        public Texture mainTexture;
    }

    public class Rigidbody : Component
    {
        public float mass = 1;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        /// <summary>
        /// Silent: nothing is played, unlike Unity's AudioSource.
        /// </summary>
        public void Play() { }
        public void Stop() { }
        public void PlayOneShot(AudioClip clip) { }
    }

    public class Animation : Behaviour
    {
        /// <summary>
        /// Plays nothing, whereas Unity would run the named clip.
        /// </summary>
        public void Play(string clip) { }
    }

    public class Animator : Behaviour { }

    // The player loop: Awake when a component is added, Start before the first Update, Update every
    // frame, coroutines and Invoke on this clock, scene loads at the end of a frame.
    public static class Loop
    {
        public const float step = 0.02f;
        public static Action<string> Log = Console.WriteLine;
        public static Action<string> LoadScene;
        internal static double now, levelStart;
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        internal static bool asset, loading;
        internal static string pendingScene;

        internal class Routine
        {
            public IEnumerator body;
            public string method;
            public double wake;
            public float rate;
        }

        public static IEnumerable<GameObject> Scene => objects.ToArray();

        public static void Frame()
        {
            now += step;
            var all = Behaviours();
            foreach (var b in all)
                if (!b.started && Live(b)) { b.started = true; Call(b, "Start"); }
            foreach (var b in all)
                if (b.started && Live(b)) Call(b, "Update");
            foreach (var b in all)
                foreach (var r in b.routines.ToArray())
                    if (Live(b) && now >= r.wake - 1e-6)
                    {
                        if (r.body != null) Step(b, r);
                        else
                        {
                            if (r.rate < 0) b.routines.Remove(r); else r.wake += r.rate;
                            Call(b, r.method);
                        }
                    }
            Flush();
        }

        // Ends the frame: a scene asked for by LoadLevel replaces the current one.
        public static void Flush()
        {
            while (pendingScene != null)
            {
                var name = pendingScene;
                pendingScene = null;
                foreach (var go in objects.ToArray())
                    if (!Kept(go)) Destroy(go);
                levelStart = now;
                loading = true;
                try { LoadScene(name); }
                finally { loading = false; }
                var awake = pendingAwake.ToArray();
                pendingAwake.Clear();
                foreach (var b in awake) Wake(b);
            }
        }

        // Awake, held back while a scene loads and while the object is inactive.
        internal static void Wake(MonoBehaviour b)
        {
            if (b.awoken || asset) return;
            if (loading) { pendingAwake.Add(b); return; }
            if (!b.gameObject.activeInHierarchy) return;
            b.awoken = true;
            Call(b, "Awake");
        }

        static bool Kept(GameObject go) => go.keep || (go.transform.parent != null && Kept(go.transform.parent.gameObject));

        static bool Live(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

        static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (var go in objects)
                foreach (var c in go.components)
                    if (c is MonoBehaviour b) list.Add(b);
            return list;
        }

        internal static void Step(MonoBehaviour b, Routine r)
        {
            try
            {
                if (!r.body.MoveNext()) { b.routines.Remove(r); return; }
                // A yielded Coroutine waits one step here, whereas Unity waits for that coroutine
                // to finish.
                r.wake = now + (r.body.Current is WaitForSeconds w ? w.seconds : step);
            }
            catch (Exception e)
            {
                b.routines.Remove(r);
                Report(e, b, "coroutine");
            }
        }

        public static void Call(object target, string method)
        {
            for (var t = target.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                var m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null) continue;
                try { m.Invoke(target, null); }
                catch (TargetInvocationException e) { Report(e.InnerException, target, method); }
                return;
            }
        }

        static void Report(Exception e, object target, string where) =>
            Log("exception: " + e.GetType().Name + ": " + e.Message + " (" + target.GetType().Name + "." + where + ")");

        internal static void Destroy(GameObject go)
        {
            if (go.destroyed) return;
            go.destroyed = true;
            foreach (var c in go.components)
            {
                c.destroyed = true;
                if (c is MonoBehaviour b && b.awoken) Call(b, "OnDestroy");
            }
            objects.Remove(go);
            foreach (var child in go.transform.children.ToArray()) Destroy(child.gameObject);
        }

        // Copies an object with its components and children; references inside the copied tree point
        // at the copies, as Unity's Instantiate does.
        internal static GameObject Clone(GameObject original)
        {
            var map = new Dictionary<Object, Object>();
            var copy = CloneTree(original, null, map);
            var added = new List<MonoBehaviour>();
            foreach (var pair in map)
            {
                if (!(pair.Value is Component c) || c is Transform) continue;
                for (var t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (f.GetValue(c) is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
                if (c is MonoBehaviour b) added.Add(b);
            }
            foreach (var b in added)
                Wake(b);
            return copy;
        }

        static GameObject CloneTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(parent == null ? original.name + "(Clone)" : original.name);
            copy.active = original.activeSelf;
            map[original] = copy;
            map[original.transform] = copy.transform;
            if (parent != null) copy.transform.parent = parent;
            copy.transform.localPosition = original.transform.localPosition;
            foreach (var c in original.components)
            {
                if (c is Transform) continue;
                // MemberwiseClone shares arrays, lists and other reference fields between the
                // original and the copy, whereas Unity's Instantiate gives the copy its own
                // serialized arrays and lists.
                var clone = (Component)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
                clone.gameObject = copy;
                if (clone is MonoBehaviour b) { b.started = b.awoken = false; b.routines = new List<Routine>(); }
                copy.components.Add(clone);
                map[c] = clone;
            }
            foreach (var child in original.transform.children.ToArray())
                CloneTree(child.gameObject, copy.transform, map);
            return copy;
        }
    }
}
