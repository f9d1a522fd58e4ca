using System;

/// <summary>
/// The start: plays the host's part for the game, reading one command a line from standard input.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Player player = new Player();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            player.Execute(line);
        }
        player.Finish();
    }
}
