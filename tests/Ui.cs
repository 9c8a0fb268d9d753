using System;
using System.Linq;
using System.Threading;
using UnityEngine;

// The scripts share static state, as in Unity: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the scenes that the start builds, as the start does: a freshly loaded scene, clicks on
/// the centre of what the last frame drew, and a few frames after each.
/// </summary>
static class Ui
{
    /// <summary>Which of the two "Add" and "Remove" buttons: the battery box is drawn first.</summary>
    public const int Battery = 0, PowerModule = 1;

    public static void Load(int width = 1920)
    {
        Program.Start(width);
    }

    /// <summary>The configurator, then its RUN button: the commissioning display.</summary>
    public static void Run()
    {
        Load();
        Press("RUN");
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.Frame();
    }

    public static Rect Button(string key, int nth = 0)
    {
        return Engine.Drawn.Where(d => d.Kind == "Button" && (d.Text == key || d.Style == key)).ElementAt(nth).Rect;
    }

    /// <summary>Clicks the nth button drawn with that text or, for one without a label, style name.</summary>
    public static void Press(string key, int nth = 0, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Rect r = Button(key, nth);
            Engine.Click(r.x + r.width / 2, r.y + r.height / 2);
            Frames(3);
        }
    }

    /// <summary>Runs frames in real time until the text shows, for at most ten seconds.</summary>
    public static bool WaitFor(string text)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!Shows(text) && DateTime.Now < end)
        {
            Engine.Frame();
            Thread.Sleep(20);
        }
        return Shows(text);
    }

    public static bool Shows(string text)
    {
        return Engine.Drawn.Any(d => d.Text == text);
    }

    public static bool Visible(string name)
    {
        return GameObject.Find(name).renderer.enabled;
    }

    /// <summary>The nth label of that text and the labels right of it on its row, left to right.</summary>
    public static string[] Row(string text, int nth = 0)
    {
        Rect first = Engine.Drawn.Where(d => d.Kind == "Label" && d.Text == text).ElementAt(nth).Rect;
        return Engine.Drawn.Where(d => d.Kind == "Label" && d.Rect.y == first.y && d.Rect.x >= first.x)
            .OrderBy(d => d.Rect.x).Select(d => d.Text).ToArray();
    }

    /// <summary>The menu entry beside the display's marker.</summary>
    public static string Marked()
    {
        return Row(">")[1];
    }

    /// <summary>The order code, then the kVA and form factor of the product line.</summary>
    public static string Order()
    {
        string[] line = Engine.Drawn.Single(d => d.Text.StartsWith("APC Symmetra LX ")).Text.Split(' ');
        return Row("Symmetra LX")[1] + " " + line[3] + " " + line[8];
    }
}
