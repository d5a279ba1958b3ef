// Stand-in for Unity's static services that the scripts call: Time, Random, Debug, Resources and
// PlayerPrefs. PlayerPrefs keeps the save in PlayerPrefs.txt in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// The game's art is not in this repository: every load is a blank Sprite named by its path.
    /// </summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            // Never null here, and a Sprite whatever T is, unlike Unity, which gives null for a
            // path that has no asset.
            return (T)(Object)new Sprite { name = path };
        }
    }

    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, int> saved;

        static Dictionary<string, int> Saved
        {
            get
            {
                if (saved == null)
                {
                    saved = new Dictionary<string, int>();
                    if (File.Exists(FileName))
                    {
                        foreach (string line in File.ReadAllLines(FileName))
                        {
                            string[] pair = line.Split('=');
                            saved[pair[0]] = int.Parse(pair[1]);
                        }
                    }
                }
                return saved;
            }
        }

        public static int GetInt(string key)
        {
            return Saved.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Saved[key] = value;
            // Every change is written to the file at once, unlike Unity, which writes to disk on
            // Save or at quit.
            Save();
        }

        public static void DeleteKey(string key)
        {
            Saved.Remove(key);
            Save();
        }

        public static void DeleteAll()
        {
            Saved.Clear();
            Save();
        }

        public static void Save()
        {
            File.WriteAllLines(FileName, Saved.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}
