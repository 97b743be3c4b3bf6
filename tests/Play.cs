using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the host does, on a data folder of its own, and types host commands.
static class Play
{
    public static string NewFolder() => Directory.CreateTempSubdirectory("zoo").FullName;

    public static ZooScene Start(string folder = null) => Program.Start(folder ?? NewFolder());

    public static void Type(params string[] lines)
    {
        foreach (var line in lines) Program.Execute(line);
    }
}
