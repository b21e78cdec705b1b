// Stand-in for the Unity engine, so that the client's scripts build and run without it.
// It holds only the members the client calls. The game folder is the current directory.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; private set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    public static class Mathf
    {
        public static float Pow(float f, float p)
        {
            return (float)Math.Pow(f, p);
        }
    }

    public static class Application
    {
        /// <summary>
        /// Unity gives the player's data folder here, but this stub gives the current directory, so
        /// every path below follows the working directory.
        /// </summary>
        public static string dataPath { get { return Directory.GetCurrentDirectory(); } }

        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

        public static string persistentDataPath { get { return Path.Combine(dataPath, "PersistentData"); } }
    }

    public static class Resources
    {
        // Loads Resources/<path>.txt under dataPath as a TextAsset, or null when there is none.
        public static Object Load(string path, Type systemTypeInstance)
        {
            // The type argument is ignored and only a .txt file is looked for. Unity instead
            // filters by type and loads assets built into the player.
            string file = Path.Combine(Application.dataPath, "Resources", path + ".txt");
            if (!File.Exists(file))
            {
                return null;
            }
            return new TextAsset(File.ReadAllText(file));
        }
    }

    // Keeps each key as a key=value line of PlayerPrefs.txt in persistentDataPath.
    public static class PlayerPrefs
    {
        private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        private static Dictionary<string, string> Read()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (File.Exists(FilePath))
            {
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    int split = line.IndexOf('=');
                    if (split > 0)
                    {
                        values[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }
            return values;
        }

        public static bool HasKey(string key)
        {
            return Read().ContainsKey(key);
        }

        public static string GetString(string key)
        {
            string value;
            return Read().TryGetValue(key, out value) ? value : string.Empty;
        }

        public static void DeleteKey(string key)
        {
            Dictionary<string, string> values = Read();
            if (values.Remove(key))
            {
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> pair in values)
                {
                    lines.Add(pair.Key + "=" + pair.Value);
                }
                File.WriteAllLines(FilePath, lines);
            }
        }
    }
}
