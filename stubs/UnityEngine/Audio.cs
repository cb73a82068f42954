// Stand-in for the Unity engine's audio, which can't run here: there is no sound device, so an
// AudioSource writes what it does to the console, and clips are the files under Resources.
using System;
using System.IO;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    /// <summary>
    /// Plays clips; each call writes a line "&lt;object name&gt;: ...".
    /// </summary>
    public class AudioSource : Component
    {
        public float volume = 1f;

        public void Stop()
        {
            Console.WriteLine(gameObject.name + ": stop");
        }

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine(FormattableString.Invariant($"{gameObject.name}: play {clip.name} at volume {volume}"));
        }
    }

    /// <summary>
    /// Loads from the Resources folder beside the running program.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// The clip whose file stands at path, with any extension; null where there is none.
        /// </summary>
        public static Object Load(string path)
        {
            string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string name = Path.GetFileName(full);
            string folder = Path.GetDirectoryName(full);
            if (!Directory.Exists(folder))
                return null;
            foreach (string file in Directory.GetFiles(folder))
            {
                if (Path.GetFileNameWithoutExtension(file) == name)
                    return new AudioClip { name = name };
            }
            return null;
        }
    }
}
