// Stand-in for Unity's components and UI (not Unity's code): no rendering and no sound; an
// Animator or AudioSource prints one line when it plays.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Art is not part of this code: a sprite is a blank placeholder with a name.
    /// </summary>
    public class Sprite
    {
        public string name;
    }

    public class Animator : Component
    {
        public float speed = 1;

        public void Play(string stateName)
        {
            Console.WriteLine("[Animator] " + gameObject.name + " plays " + stateName);
        }
    }

    public class AudioSource : Component
    {
        public void Play()
        {
            Console.WriteLine("[AudioSource] " + gameObject.name + " plays");
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class InputField : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
}
