using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// Everything the player has printed so far, from any thread.
    /// </summary>
    public string Printed => output.ToString();

    /// <summary>
    /// The line that show prints for the object.
    /// </summary>
    public string Show(string name)
    {
        return Run("show " + name).Split('\n', StringSplitOptions.RemoveEmptyEntries).Last().TrimEnd('\r');
    }

    public static Session Explore()
    {
        return new Session("press Explore", "wait 0.5");
    }

    public static Session Challenge()
    {
        return new Session("press Challenge", "wait 0.5");
    }

    public GameObject Object(string name)
    {
        return Scenes.built[name];
    }

    /// <summary>
    /// Clicks an object and waits for its card to slide in.
    /// </summary>
    public void Open(string name)
    {
        Run("click " + name, "wait 1.5");
    }

    /// <summary>
    /// Closes the open card, then every award that follows it.
    /// </summary>
    public void Close()
    {
        Run("press CloseButton", "wait 2");
        CloseAwards();
    }

    public void CloseAwards()
    {
        while (Object("CategoryAward").transform.position.y > -9)
        {
            Run("press CategoryCloseButton", "wait 2");
        }
    }

    /// <summary>
    /// Moves the pointer over a scene object for a frame, and returns what that printed.
    /// </summary>
    public string Point(string name)
    {
        Vector3 at = Camera.main.WorldToScreenPoint(GameObject.Find(name).transform.position);
        return Run("mouse " + (int)at.x + " " + (int)at.y);
    }

    public void Visit(int room)
    {
        Run("press Room0" + room, "wait 2.5");
    }

    /// <summary>
    /// Waits until a copy that a spawner makes is on screen.
    /// </summary>
    public void WaitFor(string name)
    {
        for (int i = 0; i < 20 && GameObject.Find(name) == null; i++)
        {
            Run("wait 0.5");
        }
    }

    /// <summary>
    /// The answer column marked correct on each page of the open quiz.
    /// </summary>
    public int[] CorrectAnswers()
    {
        Quiz quiz = Object("Quiz").GetComponent<Quiz>();
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        int level = (int)typeof(Quiz).GetField("level", flags).GetValue(quiz);
        string[,] drawn = (string[,])((ArrayList)typeof(Quiz).GetField("quiz", flags).GetValue(quiz))[level];
        return Enumerable.Range(0, 5).Select(page => Enumerable.Range(1, 4).First(j => drawn[page, j].EndsWith("X"))).ToArray();
    }

    /// <summary>
    /// Picks the given answers, one a page, and presses done.
    /// </summary>
    public void Answer(params int[] answers)
    {
        foreach (int answer in answers)
        {
            Run(answer > 0 ? "press " + answer : "wait 0", "press Quiz_NextPage");
        }
        Run("press Quiz_DoneButton");
    }

    /// <summary>
    /// The objects to open in each room, in room order.
    /// </summary>
    public static readonly string[][] Rooms =
    {
        new[] { "CampusMap", "VendingMachine01", "Paula" },
        new[] { "Chalkboard02", "ClassroomPhone" },
        new[] { "EbuildClock", "Elevator" },
        new[] { "Bus(Clone)", "Cloud(Clone)", "Tree", "Plane" },
        new[] { "Headphone", "BoardGames" },
        new[] { "ShoppingList", "KitchenCalendar" },
        new[] { "Window", "Calculator" },
        new[] { "BedroomWindow", "BedroomPhoto" }
    };

    /// <summary>
    /// Opens and closes every object of the room the camera is in, with the awards that follow;
    /// the character is greeted and left.
    /// </summary>
    public void CompleteRoom(int room)
    {
        foreach (string name in Rooms[room])
        {
            WaitFor(name);
            if (name == "Paula")
            {
                Run("click Paula", "wait 0.5", "press Leave", "wait 2");
                CloseAwards();
            }
            else
            {
                Open(name);
                Close();
            }
        }
    }

    /// <summary>
    /// Plays challenge mode through every room, passing each quiz on the way.
    /// </summary>
    public void PlayThrough()
    {
        for (int room = 0; room < 8; room++)
        {
            CompleteRoom(room);
            if (room < 7)
            {
                string door = "RightDoor" + (room + 1);
                Run("click " + door, "wait 1.2");
                Answer(CorrectAnswers());
                Run("press Quiz_Close_Button", "wait 1", "click " + door, "wait 3.5");
            }
        }
    }

    public string Finish()
    {
        int start = output.GetStringBuilder().Length;
        player.Finish();
        return output.ToString().Substring(start);
    }
}
