// A stand-in for the Unity engine, which is not rebuilt: the plain value types, the screen and the
// GUI styles that the scripts use.
namespace UnityEngine
{
    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        internal bool Contains(float px, float py)
        {
            return px >= x && px < x + width && py >= y && py < y + height;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color yellow { get { return new Color(1, 1, 0, 1); } }
    }

    /// <summary>The start sets the width; the stand-in knows no dpi and reports 0, as Unity does then.</summary>
    public static class Screen
    {
        public static int width { get; set; }
        public static float dpi { get { return 0; } }
    }

    /// <summary>The art is missing: a style is only its name, its blank placeholder.</summary>
    public class GUIStyle
    {
        public string name;
        public int fontSize;

        public GUIStyle(string name)
        {
            this.name = name;
        }
    }

    public class GUISkin
    {
        public GUIStyle box = new GUIStyle("box");
        public GUIStyle button = new GUIStyle("button");
    }
}
