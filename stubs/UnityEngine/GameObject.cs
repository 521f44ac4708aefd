// Stand-in for the Unity engine (not Unity's code): scene objects, components and the frame loop
// that runs the scripts in src/, with only the members that src/ and the start call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// A scene object. It is live from creation until Engine.DestroyAll.
    /// </summary>
    public class GameObject
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public string name;
        public string tag;

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        /// <summary>
        /// Creates the component and calls its Awake at once, as Unity does.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            Engine.Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The first active live object with this tag, or null.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return live.Find(g => g.active && g.tag == tag);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>
        /// Calls the named method, private ones too, once the game time has gone on by time seconds.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((this, methodName, Time.time + time));
        }
    }

    /// <summary>
    /// The frame loop. Whoever runs the game calls RunFrame once a frame.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<(MonoBehaviour target, string method, float due)> invokes =
            new List<(MonoBehaviour, string, float)>();
        internal static readonly List<Action> nextFrame = new List<Action>();

        /// <summary>
        /// First what a plug-in left for this frame (an ad that has loaded); then Start once, before
        /// the first Update, then Update, on the scripts of active objects; then every Invoke that has
        /// come due, earliest first. A key pressed for this frame is released.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            List<Action> left = nextFrame.ToList();
            nextFrame.Clear();
            left.ForEach(action => action());
            List<MonoBehaviour> scripts = Scripts();
            foreach (MonoBehaviour script in scripts)
            {
                if (!script.started && script.gameObject.activeSelf)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (script.started && script.gameObject.activeSelf)
                {
                    Call(script, "Update");
                }
            }
            var due = invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToList();
            foreach (var invoke in due)
            {
                invokes.Remove(invoke);
                Call(invoke.target, invoke.method);
            }
            Input.down.Clear();
        }

        /// <summary>
        /// Every object goes, after OnDestroy on its scripts, and every pending Invoke is dropped, as
        /// when a scene is unloaded.
        /// </summary>
        public static void DestroyAll()
        {
            foreach (MonoBehaviour script in Scripts())
            {
                Call(script, "OnDestroy");
            }
            GameObject.live.Clear();
            invokes.Clear();
        }

        static List<MonoBehaviour> Scripts()
        {
            return GameObject.live.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
        }

        internal static void Call(object target, string method)
        {
            MethodInfo info = target.GetType().GetMethod(method,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            info?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
