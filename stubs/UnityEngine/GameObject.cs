// A stand-in for the Unity engine, which is not rebuilt: scene objects, their components and the
// loading of levels.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        internal readonly List<Component> components = new List<Component>();

        /// <summary>A new object joins the loaded scene, as in Unity.</summary>
        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public Renderer renderer { get { return Get<Renderer>(); } }
        public Animation animation { get { return Get<Animation>(); } }

        /// <summary>The object of that name in the loaded scene, else null.</summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.Find(o => o.name == name);
        }

        /// <summary>Unity fills a script's public GUIStyle fields from the scene; here each one still
        /// null gets a style named after the field.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (field.FieldType == typeof(GUIStyle) && field.GetValue(component) == null)
                    field.SetValue(component, new GUIStyle(field.Name));
            components.Add(component);
            return component;
        }

        T Get<T>() where T : Component
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return null;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Animation animation { get { return gameObject.animation; } }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Animation : Component
    {
        /// <summary>Not Unity API: how many times the animation was played.</summary>
        public int timesPlayed { get; private set; }

        public void Play()
        {
            timesPlayed++;
        }
    }

    public static class Application
    {
        /// <summary>The scene of that name replaces the loaded one at the end of the frame.</summary>
        public static void LoadLevel(string name)
        {
            Engine.levelToLoad = name;
        }
    }
}
