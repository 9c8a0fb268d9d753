// A stand-in for the Unity engine, which is not rebuilt: the engine's own part, not Unity API. The
// start registers how each scene is built, loads one, sends clicks and runs the frames; the tests
// do the same.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static string levelToLoad;
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        /// <summary>The name of the loaded scene.</summary>
        public static string Scene { get; private set; }
        public static IReadOnlyList<GameObject> Objects { get { return objects; } }
        /// <summary>What the last OnGUI pass drew, in order.</summary>
        public static IReadOnlyList<Drawn> Drawn { get { return GUI.drawn; } }

        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
        }

        /// <summary>Replaces the loaded scene; static fields keep their values, as in Unity.</summary>
        public static void LoadScene(string name)
        {
            objects.Clear();
            Scene = name;
            scenes[name]();
        }

        /// <summary>A mouse click at a screen point (origin top left), used by the next OnGUI pass.</summary>
        public static void Click(float x, float y)
        {
            GUI.click = new[] { x, y };
        }

        /// <summary>Start once on each new script, then Update on each, then OnGUI on each.</summary>
        public static void Frame()
        {
            List<MonoBehaviour> scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (MonoBehaviour script in scripts)
                Call(script, "Update");
            GUI.windows = GUI.drawn.Where(d => d.Kind == "Window").Select(d => d.Rect).ToList();
            GUI.drawn.Clear();
            foreach (MonoBehaviour script in scripts)
                Call(script, "OnGUI");
            GUI.click = null;
            if (levelToLoad != null)
            {
                string name = levelToLoad;
                levelToLoad = null;
                LoadScene(name);
            }
        }

        /// <summary>Unity calls these methods by name, private or public.</summary>
        static void Call(MonoBehaviour script, string method)
        {
            MethodInfo found = script.GetType().GetMethod(method,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (found != null)
                found.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
