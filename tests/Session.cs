using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One run of the player from scene 0, fed commands as its input would be, with what it prints.
/// </summary>
public class Session
{
    private readonly StringWriter output = new StringWriter();
    private readonly Player player;

    public Session(params string[] commands)
    {
        Console.SetOut(output);
        player = new Player();
        Run(commands);
    }

    /// <summary>
    /// Runs the commands and returns what they printed.
    /// </summary>
    public string Run(params string[] commands)
    {
        int start = output.GetStringBuilder().Length;
        foreach (string command in commands)
        {
            player.Execute(command);
        }
        return output.ToString().Substring(start);
    }

    /// <summary>
    /// The line that show prints for the object.
    /// </summary>
    public string Show(string name)
    {
        return Run("show " + name).Split('\n', StringSplitOptions.RemoveEmptyEntries).Last().TrimEnd('\r');
    }

    public T Get<T>(string name)
    {
        return Scenes.built[name].GetComponent<T>();
    }

    public string Finish()
    {
        int start = output.GetStringBuilder().Length;
        player.Finish();
        return output.ToString().Substring(start);
    }
}
