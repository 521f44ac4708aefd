// Stand-in for Unity's static services (not Unity's code): Random, Time, Input, Application
// and Vector3, with the members that src/ and the start call.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// An int from min up to max, max excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Seconds since the last frame, set by Engine.RunFrame.
        /// </summary>
        public static float deltaTime { get; internal set; }

        /// <summary>
        /// Game time in seconds: the sum of every frame's deltaTime.
        /// </summary>
        public static float time { get; internal set; }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        /// <summary>
        /// True only in the frame in which the key went down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        /// <summary>
        /// Puts the key down for the next frame only.
        /// </summary>
        public static void PressKey(KeyCode key)
        {
            down.Add(key);
        }
    }

    /// <summary>
    /// Quit and LoadLevel are only recorded: whoever runs the frames acts on them.
    /// </summary>
    public static class Application
    {
        public static bool quitRequested;
        public static string levelRequested;

        public static void Quit()
        {
            quitRequested = true;
        }

        public static void LoadLevel(string name)
        {
            levelRequested = name;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero
        {
            get { return new Vector3(0, 0, 0); }
        }
    }
}
