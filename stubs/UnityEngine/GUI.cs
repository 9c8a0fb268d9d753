// A stand-in for the Unity engine, which is not rebuilt: the immediate-mode GUI. Nothing is
// rendered; each call records what it drew, and a button answers the pending mouse click.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>One thing an OnGUI pass drew, in screen coordinates; Style is the style's name.</summary>
    public record Drawn(string Kind, Rect Rect, string Text, string Style);

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static Color color { get; set; }
        public static GUISkin skin { get; set; } = new GUISkin();

        internal static readonly List<Drawn> drawn = new List<Drawn>();
        /// <summary>The click for this pass, in screen coordinates; the first button hit uses it up.</summary>
        internal static float[] click;
        /// <summary>The windows of the last pass: they float above the rest and keep their clicks.</summary>
        internal static List<Rect> windows = new List<Rect>();
        /// <summary>The window being drawn, on screen: its controls are placed relative to it and
        /// clipped to it.</summary>
        static Rect? window;

        public static void Box(Rect position, string text)
        {
            Box(position, text, skin.box);
        }

        public static void Box(Rect position, string text, GUIStyle style)
        {
            Draw("Box", position, text, style);
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Draw("Label", position, text, style);
        }

        public static bool Button(Rect position, string text)
        {
            return Button(position, text, skin.button);
        }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Rect onScreen = Draw("Button", position, text, style);
            if (click == null || !onScreen.Contains(click[0], click[1])
                || (window == null ? windows.Exists(w => w.Contains(click[0], click[1]))
                                   : !window.Value.Contains(click[0], click[1])))
                return false;
            click = null;
            return true;
        }

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
        {
            Rect? outer = window;
            window = Draw("Window", clientRect, text, style);
            try
            {
                func(id);
            }
            finally
            {
                window = outer;
            }
            return clientRect;
        }

        static Rect Draw(string kind, Rect position, string text, GUIStyle style)
        {
            Rect origin = window ?? new Rect();
            Rect onScreen = new Rect(position.x + origin.x, position.y + origin.y, position.width, position.height);
            drawn.Add(new Drawn(kind, onScreen, text, style == null ? null : style.name));
            return onScreen;
        }
    }
}
