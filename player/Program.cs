using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using UnityEngine;

/// <summary>
/// The host's part: sets the screen width, loads the configurator, then reads commands from
/// standard input, one a line, and prints the screen after each.
///   click X Y   a mouse click at that point, then a few frames
///   wait S      frames for S seconds of real time
/// The end of input quits.
/// </summary>
public static class Program
{
    const int FramesAfterClick = 3;

    public static int Main(string[] args)
    {
        Start(args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 1920);
        Print();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 3 && words[0] == "click")
            {
                Engine.Click(Number(words[1]), Number(words[2]));
                Frames(FramesAfterClick);
            }
            else if (words.Length == 2 && words[0] == "wait")
            {
                DateTime end = DateTime.Now.AddSeconds(Number(words[1]));
                while (DateTime.Now < end)
                {
                    Engine.Frame();
                    Thread.Sleep(20);
                }
            }
            else
            {
                if (words.Length > 0)
                    Console.Error.WriteLine("commands: click X Y | wait S");
                continue;
            }
            Print();
        }
        return 0;
    }

    /// <summary>The screen width, then the configurator, loaded and drawn.</summary>
    public static void Start(int width)
    {
        Screen.width = width;
        Scenes.Register();
        Engine.LoadScene("ConfDALDARA_01");
        Frames(FramesAfterClick);
    }

    static float Number(string word)
    {
        return float.Parse(word, CultureInfo.InvariantCulture);
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.Frame();
    }

    /// <summary>Each thing the last OnGUI pass drew: kind, rect, "text", style; then the objects shown.</summary>
    static void Print()
    {
        Console.WriteLine("scene " + Engine.Scene);
        foreach (Drawn d in Engine.Drawn)
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4} \"{5}\" {6}",
                d.Kind, d.Rect.x, d.Rect.y, d.Rect.width, d.Rect.height, d.Text, d.Style));
        Console.WriteLine("visible: " + string.Join(" ", Engine.Objects
            .Where(o => o.renderer != null && o.renderer.enabled).Select(o => o.name)));
        Console.WriteLine();
    }
}
