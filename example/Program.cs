/*
 * Drives the game headlessly from text. Main builds the scene through Start, then reads standard
 * input a line at a time, echoes each command and hands it to Execute, which dispatches on the
 * first word. Commands that name game state go through Resolve, which turns a dotted path into an
 * object plus the owner, member and list index that Set needs to write it back, while Format
 * renders what show prints. Call checks the button the scene's Taps table links to a handler
 * before invoking it, so a hidden or disabled button blocks the call. Start must run before
 * Execute, since Call reads the scene it stores.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

// The host: builds the scene, runs the player loop and reads commands, one a line, from standard input.
public static class Program
{
    /// <summary>
    /// Lookup flags for members named in a path: private, instance and static members, plus statics
    /// inherited from base classes, are all reachable, so show and set can reach state the game
    /// never exposes.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
    /// <summary>
    /// Numbers the host parses and prints use the invariant culture, so "0.5" means a half whatever
    /// the machine's locale.
    /// </summary>
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static void Main(string[] args)
    {
        // With no argument, the save folder is "data" under the working directory.
        string folder = args.Length > 0 ? args[0] : System.IO.Path.Combine(Environment.CurrentDirectory, "data");
        Start(folder);
        string line;
        // Reading stops at end of input, at "quit", or once the game asks to quit; each way ends
        // with OnApplicationQuit being sent.
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            // Blank lines and lines starting with # are skipped without an echo, so a script can
            // carry comments.
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            if (line == "quit") break;
            // A failing command prints its message and the loop goes on; reflection wraps a game
            // exception in TargetInvocationException, so the inner exception's message is shown
            // instead.
            try { Execute(line); }
            catch (Exception e) { Console.WriteLine("error: " + (e is TargetInvocationException ? e.InnerException : e).Message); }
            if (EngineLoop.QuitRequested) break;
        }
        EngineLoop.Send("OnApplicationQuit");
    }

    /// <summary>
    /// The scene from the last Start; Call reads its Taps table.
    /// </summary>
    static ZooScene scene;

    // Builds the scene in that folder and starts it: Awake, OnEnable, Start, then one frame.
    public static ZooScene Start(string folder)
    {
        // The folder is created before the scene, which makes it the persistentDataPath the save
        // code uses.
        System.IO.Directory.CreateDirectory(folder);
        scene = ZooScene.Create(folder);
        EngineLoop.Begin();
        EngineLoop.Run(EngineLoop.FrameSeconds);
        return scene;
    }

    class HostError : Exception { public HostError(string m) : base(m) { } }

    public static void Execute(string line)
    {
        // Words are split on spaces and the second word is the argument, empty when absent; only
        // set and touch read further words, and set rejoins them so a value may contain spaces.
        var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string arg = w.Length > 1 ? w[1] : "";
        switch (w[0])
        {
            case "call": Call(arg); break;
            // wait advances game time by that many seconds, e.g. "wait 2.5".
            case "wait": EngineLoop.Run(float.Parse(arg, Inv)); break;
            case "show": Console.WriteLine(arg + " = " + Format(Resolve(arg, out _, out _, out _))); break;
            case "set": Set(arg, string.Join(" ", w.Skip(2))); break;
            case "message": Firebase.Messaging.FirebaseMessaging.DeliverMessage(arg); break;
            // pause and resume send OnApplicationPause with true or false.
            case "pause": EngineLoop.Send("OnApplicationPause", true); break;
            case "resume": EngineLoop.Send("OnApplicationPause", false); break;
            case "key":
                // The key name is matched to KeyCode ignoring case, e.g. "key escape" gives
                // KeyCode.Escape; one frame then runs so the game can see the press.
                Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
                EngineLoop.Run(EngineLoop.FrameSeconds);
                break;
            case "touch":
                // touch takes two fingers, each as position and delta, eight numbers in all, e.g.
                // "touch 100 200 -5 0 300 200 5 0" for two fingers moving apart; they are held for
                // one frame and then cleared.
                var n = w.Skip(1).Select(x => float.Parse(x, Inv)).ToArray();
                if (n.Length != 8) throw new HostError("touch needs x1 y1 dx1 dy1 x2 y2 dx2 dy2");
                Input.SetTouches(Finger(n, 0), Finger(n, 4));
                EngineLoop.Run(EngineLoop.FrameSeconds);
                Input.SetTouches();
                break;
            default: throw new HostError("unknown command " + w[0]);
        }
    }

    /// <summary>
    /// Reads one finger from the four numbers starting at i: x, y, dx, dy.
    /// </summary>
    static Touch Finger(float[] n, int i) =>
        new Touch { position = new Vector2(n[i], n[i + 1]), deltaPosition = new Vector2(n[i + 2], n[i + 3]) };

    /// <summary>
    /// The target is everything before the last dot, so "Stats.CthulhuLevelUp" resolves Stats and
    /// invokes CthulhuLevelUp with no arguments.
    /// </summary>
    static void Call(string path)
    {
        int dot = path.LastIndexOf('.');
        if (dot < 0) throw new HostError("call Target.Method");
        object target = Resolve(path.Substring(0, dot), out _, out _, out _);
        Type type = target as Type ?? target?.GetType() ?? throw new HostError(path.Substring(0, dot) + " is null");
        // Only public parameterless methods are found, instance or static.
        var m = type.GetMethod(path.Substring(dot + 1), BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static, null, Type.EmptyTypes, null)
            ?? throw new HostError("no public method " + path.Substring(dot + 1) + "() on " + type.Name);
        // A component target that carries its own Button is guarded by that button. A handler
        // listed in Taps is instead guarded by the button Taps returns, read at this moment so it
        // reflects the game's current state.
        var button = (target as Component)?.gameObject.GetComponent<Button>();
        // A Taps entry that yields no button means no tap can reach the handler; a button whose
        // own GameObject is inactive counts as hidden, whatever its parents are.
        if (scene.Taps.TryGetValue(type.Name + "." + m.Name, out var fires))
        {
            button = fires();
            if (button == null) { Console.WriteLine("(no button fires this: nothing happens)"); return; }
            if (!button.gameObject.activeSelf) { Console.WriteLine("(button not shown: nothing happens)"); return; }
        }
        if (button != null && !button.interactable) { Console.WriteLine("(button not interactable: nothing happens)"); return; }
        // Static methods are invoked without an instance; an exception thrown by the game is
        // printed whole, with its stack, and does not stop the host.
        try { m.Invoke(m.IsStatic ? null : target, null); }
        catch (TargetInvocationException e) { Console.WriteLine("Exception: " + e.InnerException); }
    }

    static void Set(string path, string value)
    {
        // A PlayerPrefs path comes back with its key as owner; any other path comes back with the
        // last member and its index.
        Resolve(path, out object owner, out MemberInfo member, out int index);
        if (owner is string key) // a date the game keeps as DateTime.ToBinary is set, like a DateTime field, by seconds passed
        {
            // A stored string counts as a date when it parses as a long larger than 1e15 in size,
            // as a present-day DateTime.ToBinary value does. In that case a numeric VALUE means
            // that many seconds ago, e.g. "set PlayerPrefs.KEY 3600" stores an hour back; anything
            // else is stored as given.
            bool date = long.TryParse(PlayerPrefs.GetString(key), out long old) && Math.Abs(old) > 1e15;
            PlayerPrefs.SetString(key, date && double.TryParse(value, NumberStyles.Float, Inv, out double ago)
                ? DateTime.Now.AddSeconds(-ago).ToBinary().ToString(Inv) : value);
            return;
        }
        // Only a path with at least one member after its first segment can be set; a bare class or
        // component name has none.
        if (member == null) throw new HostError("set Target.field VALUE");
        // For an indexed path, the value is converted to the element type of the array the member
        // holds.
        Type t = index >= 0 ? Get(owner, member).GetType().GetElementType() : TypeOf(member);
        object cur = Get(owner, member);
        if (index >= 0) cur = ((IList)cur)[index];
        // UI controls are changed through their own value rather than replaced, so setting a Text
        // changes what it shows; a Toggle takes true or false and a Slider takes a number.
        switch (cur)
        {
            case InputField f: f.text = value; return;
            case Text x: x.text = value; return;
            case Toggle g: g.isOn = bool.Parse(value); return;
            case Slider s: s.value = float.Parse(value, Inv); return;
        }
        // A DateTime target takes seconds ago as a number, e.g. 86400 for a day back, or else a
        // date string. Enums parse by name ignoring case, and other types go through Convert in
        // the invariant culture.
        object v = t == typeof(DateTime)
            ? (double.TryParse(value, NumberStyles.Float, Inv, out double sec) ? DateTime.Now.AddSeconds(-sec) : DateTime.Parse(value, Inv))
            : t.IsEnum ? Enum.Parse(t, value, true)
            : t == typeof(string) ? value
            : Convert.ChangeType(value, t, Inv);
        // An element is written through IList into the collection the member holds now; otherwise
        // the field or property itself is assigned.
        if (index >= 0) ((IList)Get(owner, member))[index] = v;
        else if (member is FieldInfo fi) fi.SetValue(owner, v);
        else ((PropertyInfo)member).SetValue(owner, v);
    }

    // Walks "Class[i].field[j].field": the first segment is a scene component or, when there is none, a type (statics).
    static object Resolve(string path, out object owner, out MemberInfo member, out int index)
    {
        var segs = path.Split('.');
        owner = null; member = null; index = -1;
        var (name, idx) = Seg(segs[0]);
        // PlayerPrefs.KEY reads a stored string; the key is returned as owner, which Set takes as
        // the sign to write a preference.
        if (name == "PlayerPrefs" && segs.Length == 2) { owner = segs[1]; return PlayerPrefs.GetString(segs[1]); }
        // Scene behaviours match by short or full class name. When several match, [i] picks one by
        // its order in Behaviours, and no index picks the first.
        var all = EngineLoop.Behaviours.Where(b => b.GetType().Name == name || b.GetType().FullName == name).ToList();
        object cur;
        if (all.Count > 0)
        {
            if (idx >= all.Count) throw new HostError(name + " has " + all.Count + " in the scene");
            cur = all[Math.Max(idx, 0)];
        }
        else
        {
            // With no such component, the name is looked up as a type in the game's assembly, then
            // in the engine's, so static members can be read; an index is then an error.
            cur = typeof(SaveLoad).Assembly.GetTypes().Concat(typeof(GameObject).Assembly.GetTypes())
                .FirstOrDefault(t => t.Name == name || t.FullName == name) ?? throw new HostError("unknown target " + name);
            if (idx >= 0) throw new HostError("no " + name + " in the scene");
        }
        foreach (var s in segs.Skip(1))
        {
            (name, idx) = Seg(s);
            if (cur == null) throw new HostError("null before ." + name);
            Type t = cur as Type ?? cur.GetType();
            // owner is null for a static member, so Get and Set reach it without an instance.
            owner = cur is Type ? null : cur;
            member = (MemberInfo)t.GetField(name, Any) ?? t.GetProperty(name, Any) ?? throw new HostError("no member " + name + " on " + t.Name);
            cur = Get(owner, member);
            // index keeps only the last segment's index, which is the one Set writes through.
            index = idx;
            if (idx >= 0)
            {
                // An index needs a list and must be in range; e.g. "Foo.bar[3]" on a three-element
                // array fails.
                if (!(cur is IList list) || idx >= list.Count) throw new HostError(name + "[" + idx + "] out of range");
                cur = list[idx];
            }
        }
        return cur;
    }

    static (string, int) Seg(string s)
    {
        // A segment is a word with an optional decimal index: "animal[12]" gives ("animal", 12),
        // and "animal" gives ("animal", -1).
        var m = Regex.Match(s, @"^(\w+)(?:\[(\d+)\])?$");
        if (!m.Success) throw new HostError("bad name " + s);
        return (m.Groups[1].Value, m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : -1);
    }

    static object Get(object owner, MemberInfo m) => m is FieldInfo f ? f.GetValue(owner) : ((PropertyInfo)m).GetValue(owner);
    static Type TypeOf(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;

    /// <summary>
    /// Turns a value into the text show prints: strings and text controls quoted, GameObjects by
    /// active state, numbers and dates in the invariant culture, and lists as at most 40 items.
    /// </summary>
    public static string Format(object v)
    {
        switch (v)
        {
            case null: return "null";
            case string s: return "\"" + s + "\"";
            case Text t: return "\"" + t.text + "\"";
            case InputField f: return "\"" + f.text + "\"";
            case GameObject g: return g.activeSelf ? "active" : "inactive";
            case Toggle g: return "isOn=" + g.isOn;
            case Slider s: return "value=" + Format(s.value);
            // Toggle and Slider come first because they are Selectables too, so those two show
            // their value and only other controls show interactable.
            case Selectable b: return b.interactable ? "interactable" : "not interactable";
            case Type t: return t.FullName;
            case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
            // IFormattable catches numbers, enums and other formattable values; DateTime is
            // matched before it to fix its layout.
            case IFormattable x: return x.ToString(null, Inv);
            case IList l:
                var items = l.Cast<object>().Take(40).Select(Format);
                // A 200-element list, for example, prints its first 40 items and then ", ...
                // (200)".
                return "[" + string.Join(", ", items) + (l.Count > 40 ? ", ... (" + l.Count + ")" : "") + "]";
            // Other engine objects print as type name and object name.
            case UnityEngine.Object o: return o.GetType().Name + " " + o.name;
            default: return v.ToString();
        }
    }
}
