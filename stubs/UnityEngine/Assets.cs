// Stand-in for the Unity engine: assets, rendering, sound and the application, holding state that
// the host can show instead of drawing or playing it.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>
        /// Looks in the Resources folder beside the build for a file of that path with any
        /// extension; null where there is none.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string folder = Path.GetDirectoryName(file);
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, Path.GetFileName(file) + ".*").Length == 0)
            {
                return null;
            }
            Object asset = (Object)Activator.CreateInstance(systemTypeInstance);
            asset.name = Path.GetFileName(path);
            return asset;
        }
    }

    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    public class Font : Object
    {
    }

    public class Material : Object
    {
        private readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

        public Texture mainTexture { get; set; }

        public void SetTextureOffset(string name, Vector2 value)
        {
            offsets[name] = value;
        }

        public Vector2 GetTextureOffset(string name)
        {
            return offsets.TryGetValue(name, out Vector2 value) ? value : Vector2.zero;
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material[] materials { get; set; } = new Material[0];
    }

    public class AudioClip : Object
    {
        public float length = 1f;
    }

    /// <summary>
    /// Plays nothing aloud: a source counts as playing from Play until Stop, or until its clip has
    /// run its length unless it loops.
    /// </summary>
    public class AudioSource : Behaviour
    {
        private double startedAt = double.NaN;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; }

        public bool isPlaying
        {
            get { return !double.IsNaN(startedAt) && (loop || clip == null || Time.clock - startedAt < clip.length); }
        }

        public void Play()
        {
            startedAt = Time.clock;
        }

        public void Stop()
        {
            startedAt = double.NaN;
        }
    }

    /// <summary>
    /// Every clip of this stand-in lasts one second.
    /// </summary>
    public class Animation : Behaviour
    {
        private double startedAt = double.NaN;

        public bool isPlaying
        {
            get { return Time.clock - startedAt < 1; }
        }

        public void Play()
        {
            startedAt = Time.clock;
        }

        public void Play(string animation)
        {
            Play();
        }
    }

    public class Canvas : Behaviour
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> stored = new Dictionary<string, object>();

        public static void DeleteAll()
        {
            stored.Clear();
        }
    }

    public static class Application
    {
        public static string absoluteURL { get; } = string.Empty;

        public static void LoadLevel(int index)
        {
            SceneManager.LoadScene(index);
        }
    }

    /// <summary>
    /// Fetches nothing: Score's SendAsyncEmail makes one, but nothing starts that coroutine.
    /// </summary>
    public class WWW
    {
        public WWW(string url)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}
