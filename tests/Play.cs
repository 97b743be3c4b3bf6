using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the host does, on a data folder of its own, and types host commands.
static class Play
{
    // The game's statics as a new process has them: each start puts them back, so no test sees another's game.
    static Dictionary<FieldInfo, object> firstStatics;

    public static string NewFolder() => Directory.CreateTempSubdirectory("zoo").FullName;

    public static ZooScene Start(string folder = null)
    {
        var statics = typeof(SaveLoad).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly);
        if (firstStatics == null) firstStatics = statics.ToDictionary(f => f, f => Copy(f.GetValue(null)));
        else foreach (var (field, value) in firstStatics) field.SetValue(null, Copy(value));
        return Program.Start(folder ?? NewFolder());
    }

    static object Copy(object value) => value is Array array ? array.Clone() : value;

    public static void Type(params string[] lines)
    {
        foreach (var line in lines) Program.Execute(line);
    }

    // What the game logs while it runs.
    public static string Output(Action run)
    {
        var old = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try { run(); }
        finally { Console.SetOut(old); }
        return log.ToString();
    }

    public static string Logged(params string[] lines) => Output(() => Type(lines));
}
