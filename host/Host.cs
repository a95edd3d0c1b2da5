// The start: does Unity's part. Builds each scene from the game's scripts, builds the car prefab, runs
// frames and takes typed commands (click, set, show, wait) from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Host
{
    /// <summary>
    /// DeclaredOnly: show lists only the fields a script's own class declares, and Wire climbs base
    /// classes itself to reach inherited ones.
    /// </summary>
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

    /// <summary>
    /// BuildScene gives each listed type its own object named after the type, in this order, which
    /// is also Find's search order.
    /// </summary>
    static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        ["startscene"] = new[] { typeof(Startscreen) },
        ["Menu"] = new[] { typeof(Lang), typeof(CarshopList), typeof(Garagerlogic), typeof(GUITuning), typeof(GUIsetcalctext),
            typeof(Swaplist), typeof(geartune), typeof(Airpartshop), typeof(Rimshop), typeof(Buywheel), typeof(Shopcolorset),
            typeof(ScrollerZ), typeof(EVENTS), typeof(GUIRun), typeof(DBCar), typeof(DBEngine), typeof(Menulogic) },
        ["Cleangarage"] = new[] { typeof(Nguitoggler), typeof(Carshop), typeof(CarshopLabels), typeof(fuelair), typeof(changepetrol) },
        ["highway"] = new[] { typeof(Racelogic) },
        ["Track"] = new[] { typeof(Racelogic) },
        ["Clean"] = new[] { typeof(Racelogic) },
        ["Postrace"] = new[] { typeof(postrace), typeof(Finishmenu) },
        ["afterrace"] = new[] { typeof(finscreentrue) },
        ["champion"] = new[] { typeof(Champscreen) },
        ["moneyrefill"] = new[] { typeof(moneyrefill) },
    };

    // The garage core: one object carrying these scripts, as Menu and Cleangarage have it.
    static readonly Type[] Core = { typeof(GuiOpen), typeof(GUICalc), typeof(Carbodys), typeof(Engines), typeof(Gearboxes),
        typeof(Spawnstuff), typeof(GUIVariables), typeof(Rimdatabase), typeof(Enginetuningz) };
    /// <summary>
    /// Field names that Wire points at the single Garage object in Menu and Cleangarage.
    /// </summary>
    static readonly string[] CoreRefs = { "moneypad", "spawn", "menucloser", "guizopen", "calculation", "calc", "rimdb",
        "forspwn", "varsobject", "guiopen" };
    // References that the scripts fill themselves at run time stay unset.
    static readonly string[] Unset = { "Playercar", "Shopcar", "Player", "Rival", "Playerfab", "Shopfab" };

    /// <summary>
    /// Arguments are read after the environment variable, so --prefs overrides PLAYERPREFS_FILE.
    /// Any other argument names the start scene, and the last one wins. Both hooks must be set
    /// before the first Flush builds a scene.
    /// </summary>
    static void Main(string[] args)
    {
        string scene = "startscene";
        PlayerPrefs.path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? PlayerPrefs.path;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--prefs") PlayerPrefs.path = args[++i];
            else scene = args[i];
        }
        Resources.prefab = BuildCar;
        Loop.LoadScene = BuildScene;
        Application.LoadLevel(scene);
        Loop.Flush();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // The line splits into at most three words, so a set value keeps its spaces: "set T.f
            // a b" gives the value "a b".
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) continue;
            // Methods invoked by click throw wrapped in TargetInvocationException, which is
            // printed with the target. Other failures, such as a bad number or an unknown name,
            // print as error, and the loop goes on.
            try { Run(words); }
            catch (TargetInvocationException e) { Console.WriteLine("exception: " + e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + words[1] + ")"); }
            catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            Loop.Flush();
        }
    }

    static void Run(string[] words)
    {
        // "Menulogic.Start" gives type Menulogic and member Start; with no dot the member is null,
        // which only show accepts.
        string target = words.Length > 1 ? words[1] : "";
        int dot = target.IndexOf('.');
        string type = dot < 0 ? target : target.Substring(0, dot), member = dot < 0 ? null : target.Substring(dot + 1);
        switch (words[0])
        {
            case "wait":
                // Seconds become whole frames of Loop.step, rounded to even: "wait 1" runs 50
                // frames, while "wait 0.01" gives 0.5, which rounds to 0 and runs none.
                for (int n = (int)Math.Round(float.Parse(target, CultureInfo.InvariantCulture) / Loop.step); n > 0; n--) Loop.Frame();
                break;
            case "click":
                // Takes the first found script with a parameterless method of that name; for an
                // object name, each of its scripts is tried.
                var on = Find(type).FirstOrDefault(o => Method(o, member) != null) ?? throw new Exception("no " + target);
                Method(on, member).Invoke(on, null);
                break;
            case "set":
                var (owner, field) = FindField(type, member);
                // A slider field keeps its slider and only the slider's value changes; any other
                // field gets the parsed text, or empty text when none is given.
                if (field.GetValue(owner) is UISlider slider) slider.value = float.Parse(words[2], CultureInfo.InvariantCulture);
                else field.SetValue(owner, Parse(words.Length > 2 ? words[2] : "", field.FieldType));
                break;
            case "show":
                // With a member, one field is printed. Without one, every declared field of each
                // script found is printed, and the class's static fields only when no scene object
                // matches.
                if (member != null) { var (o, f) = FindField(type, member); Print(type, f, o); break; }
                foreach (var o in Find(type))
                    foreach (var f in o.GetType().GetFields(Fields)) Print(type, f, o);
                var statics = Type.GetType(type);
                if (statics != null && !Find(type).Any())
                    foreach (var f in statics.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)) Print(type, f, null);
                break;
            default:
                throw new Exception("unknown command " + words[0]);
        }
    }

    // The scripts of the first scene object whose script type or name is T, or the static class T.
    static IEnumerable<object> Find(string name)
    {
        // Scene objects come in creation order. On an object, a name match returns all its scripts
        // and beats a script type match, which returns that script alone; the first match ends the
        // search.
        foreach (var go in Loop.Scene)
        {
            var scripts = go.components.Where(c => c is MonoBehaviour);
            if (go.name == name) return scripts;
            var script = scripts.FirstOrDefault(c => c.GetType().Name == name);
            if (script != null) return new[] { script };
        }
        return Enumerable.Empty<object>();
    }

    /// <summary>
    /// Finds parameterless instance methods of any visibility, plus public and protected ones
    /// inherited from base classes.
    /// </summary>
    static MethodInfo Method(object o, string name) =>
        o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);

    /// <summary>
    /// An instance field on any found script wins; then comes a static field of the class named by
    /// the plain type name; else an exception, which Main prints as error.
    /// </summary>
    static (object, FieldInfo) FindField(string type, string name)
    {
        foreach (var o in Find(type))
        {
            var f = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f != null) return (o, f);
        }
        var s = Type.GetType(type)?.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        return s != null ? (null, s) : throw new Exception("no " + type + "." + name);
    }

    /// <summary>
    /// Enums parse by member name and the rest in the invariant culture, so "1.5" reads as 1.5 on
    /// any locale.
    /// </summary>
    static object Parse(string text, Type type) =>
        type == typeof(string) ? text : type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);

    static void Print(string type, FieldInfo f, object owner) =>
        Console.WriteLine(type + "." + f.Name + " = " + Describe(f.GetValue(owner)));

    /// <summary>
    /// Case order matters: the Unity null test comes before the GameObject cases so a destroyed
    /// object prints null, and the widgets come before the general Unity object case, which prints
    /// only a name.
    /// </summary>
    static string Describe(object v)
    {
        switch (v)
        {
            case null: return "null";
            case UnityEngine.Object o when o == null: return "null";
            // An object outside Loop.objects, such as a prefab built as an asset, prints its name;
            // a scene object prints its active flag.
            case GameObject go when !Loop.objects.Contains(go): return go.name;
            case GameObject go: return go.activeSelf ? "active" : "inactive";
            case UILabel label: return label.text?.Replace("\n", "\\n");
            case UISlider slider: return slider.value.ToString(CultureInfo.InvariantCulture);
            case UITexture texture: return Describe(texture.mainTexture);
            case UISprite sprite: return sprite.color.ToString();
            case Material m: return m.color + " " + Describe(m.mainTexture);
            case UnityEngine.Object o: return o.name;
            case float[] a: return string.Join(" ", a.Select(x => x.ToString(CultureInfo.InvariantCulture)));
            case IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
            default: return v.ToString().Replace("\n", "\\n");
        }
    }

    /// <summary>
    /// Runs from Loop.Flush with Loop.loading set, so every Awake for scripts added here waits
    /// until the scene is built and wired. An unknown name leaves only the kept objects.
    /// </summary>
    static void BuildScene(string name)
    {
        Console.WriteLine("scene: " + name);
        if (!Scenes.TryGetValue(name, out var scripts)) { Console.WriteLine("error: no scene " + name); return; }
        var refs = new Dictionary<string, GameObject>();
        if (name == "Menu" || name == "Cleangarage")
        {
            var core = Make("Garage", Core);
            foreach (var r in CoreRefs) refs[r] = core;
        }
        foreach (var t in scripts)
        {
            var go = Make(t.Name, t);
            refs[t == typeof(Nguitoggler) ? "LB" : t == typeof(CarshopLabels) ? "forview" : t == typeof(Garagerlogic) ? "garage_page" : t.Name] = go;
            if (t == typeof(Garagerlogic)) go.SetActive(false);
            if (t == typeof(finscreentrue)) go.AddComponent<Animator>();
        }
        refs["Cam"] = Make("Cam");
        refs["Cam"].AddComponent<Animation>();
        // Every object is wired, including ones kept from earlier scenes. Blanks that Wire creates
        // are not in this snapshot, so they stay unwired.
        foreach (var go in Loop.Scene) Wire(go, refs);
        var lang = Loop.Scene.Select(go => go.GetComponent<Lang>()).FirstOrDefault(l => l != null);
        if (lang != null) lang.menu = true;
    }

    /// <summary>
    /// AddComponent calls Awake at once, except while a scene loads or an asset is built.
    /// </summary>
    static GameObject Make(string name, params Type[] scripts)
    {
        var go = new GameObject(name);
        foreach (var t in scripts) go.AddComponent(t);
        return go;
    }

    // The car prefab of every Prefabs/ path: art is blank.
    static GameObject BuildCar(string path)
    {
        // Resources.Load runs this with Loop.asset set, so the car stays out of the scene and
        // wakes only when Instantiate copies it. The name is the last path part: "Prefabs/Car"
        // gives Car.
        var car = Make(path.Substring(path.LastIndexOf('/') + 1), typeof(Rigidbody), typeof(Drivetrain), typeof(MobileCarController),
            typeof(CarDynamics), typeof(Axles), typeof(SoundController), typeof(PartActivator), typeof(RPMDROP), typeof(Backfire));
        car.GetComponent<Rigidbody>().mass = 1150;
        var refs = new Dictionary<string, GameObject> { ["backfire"] = Make("backfire") };
        refs["backfire"].transform.parent = car.transform;
        refs["backfire"].SetActive(false);
        foreach (var wheel in new[] { "wheelFL", "wheelFR", "wheelRL", "wheelRR" })
        {
            var w = Make(wheel, typeof(Wheel), typeof(Wheellogicwidth));
            w.transform.parent = car.transform;
            w.GetComponent<Wheellogicwidth>().front = wheel.Contains("F");
        }
        Wire(car, refs);
        return car;
    }

    // Unset public references get a blank object of their type, or the object that carries their script.
    static void Wire(GameObject go, Dictionary<string, GameObject> refs)
    {
        // Each component's class chain is walked while it lies in this assembly with no namespace,
        // so inherited public fields are filled and UnityEngine classes are skipped.
        foreach (var c in go.components.ToArray())
            for (var t = c.GetType(); t.Assembly == typeof(Host).Assembly && t.Namespace == null; t = t.BaseType)
                foreach (var f in t.GetFields(Fields).Where(f => f.IsPublic && !Unset.Contains(f.Name)))
                {
                    // Only public Unity object fields that are null or destroyed, and not listed
                    // in Unset, are filled; references already set stay.
                    if (!typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) || f.GetValue(c) as UnityEngine.Object != null) continue;
                    string blank = t.Name + "." + f.Name;
                    if (f.FieldType == typeof(GameObject))
                    {
                        // A GameObject field takes the object registered under its field name,
                        // else a new inactive blank named Class.field.
                        if (!refs.TryGetValue(f.Name, out var target)) { target = new GameObject(blank); target.SetActive(false); }
                        f.SetValue(c, target);
                    }
                    else if (typeof(Component).IsAssignableFrom(f.FieldType))
                        f.SetValue(c, new GameObject(blank).AddComponent(f.FieldType));
                    else
                    {
                        // Other Unity object types, such as Material, are built with their
                        // parameterless constructor.
                        var o = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
                        o.name = blank;
                        f.SetValue(c, o);
                    }
                }
    }
}
