// Stand-in for the Unity engine's services that the scripts call: Debug, Time, Input, Screen, Camera,
// BoxCollider, textures, sound and TextAsset. The host sets input and reads the log. Not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        static readonly List<string> s_log = new List<string>();

        public static void Log(object message) { lock (s_log) s_log.Add(message + ""); }
        public static void LogError(object message) { Log("Error: " + message); }

        /// <summary>Stand-in only: the lines logged since the last call.</summary>
        public static string[] TakeLog() { lock (s_log) { string[] lines = s_log.ToArray(); s_log.Clear(); return lines; } }
        internal static void Clear() { TakeLog(); }
    }

    public static class Time
    {
        public static float time;
        public static float deltaTime;
        /// <summary>Runs with the frames, so that a host's or test's frames give the elapsed time.</summary>
        public static float realtimeSinceStartup { get { return time; } }
    }

    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        static bool s_mouseDown;
        public static Vector3 mousePosition;
        public static Touch[] touches = new Touch[0];

        public static bool GetMouseButtonDown(int button) { return button == 0 && s_mouseDown; }

        /// <summary>Stand-in only: the host presses the left button at a point; it reads as down for the next frame.</summary>
        public static void PressMouse(Vector3 position) { mousePosition = position; s_mouseDown = true; }
        internal static void EndFrame() { s_mouseDown = false; }
    }

    public static class Screen
    {
        public static int width = 960, height = 640;
    }

    /// <summary>An orthographic camera with one world unit to a pixel, centred on the screen.</summary>
    public class Camera : Behaviour
    {
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            return transform.position + new Vector3(p.x - Screen.width / 2f, p.y - Screen.height / 2f, p.z);
        }
    }

    public class BoxCollider : Component
    {
        public Vector3 center, size;
    }

    public class Texture : Object
    {
        public int width, height;
    }

    /// <summary>A texture of pixels; a new one is blank (clear).</summary>
    public class Texture2D : Texture
    {
        readonly Color[] m_pixels;
        public Texture2D(int width, int height) { this.width = width; this.height = height; m_pixels = new Color[width * height]; }
        public Color GetPixel(int x, int y) { return m_pixels[Math.Clamp(y, 0, height - 1) * width + Math.Clamp(x, 0, width - 1)]; }
        public void SetPixel(int x, int y, Color c) { m_pixels[y * width + x] = c; }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    /// <summary>A sound clip; there are no sound files, so a clip is a name.</summary>
    public class AudioClip : Object
    {
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name };
        }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>There is no sound device: playing logs the clip's name.</summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { Debug.Log("[sound] " + clip.name); }
    }
}
