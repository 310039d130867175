// Stand-in for UnityEngine.PlayerPrefs (Unity engine): saved key/value settings, kept across starts in a JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// The file is $UNITY_PLAYERPREFS when set, else PlayerPrefs.json under the user's local
    /// application data (UnityEngineStandIn folder). Every change is written at once.
    /// </summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> values;
        private static string loadedPath;

        public static int GetInt(string key, int defaultValue = 0)
        {
            object value;
            return Values().TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            Write();
        }

        public static string GetString(string key, string defaultValue = "")
        {
            object value;
            return Values().TryGetValue(key, out value) && value is string ? (string)value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Values()[key] = value;
            Write();
        }

        /// <summary>
        /// Host and tests: forgets every key.
        /// </summary>
        public static void DeleteAll()
        {
            Values().Clear();
            Write();
        }

        private static void Write()
        {
            var path = FilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, JsonSerializer.Serialize(Values()));
        }

        private static string FilePath()
        {
            var path = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
            if (string.IsNullOrEmpty(path))
            {
                var root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                path = Path.Combine(string.IsNullOrEmpty(root) ? Path.GetTempPath() : root, "UnityEngineStandIn", "PlayerPrefs.json");
            }
            return path;
        }

        // Read again whenever the file path changes, so a test can point it at its own file.
        private static Dictionary<string, object> Values()
        {
            var path = FilePath();
            if (values == null || path != loadedPath)
            {
                values = new Dictionary<string, object>();
                loadedPath = path;
                var text = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
                if (text.Trim().Length > 0)
                {
                    var stored = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(text);
                    foreach (var pair in stored)
                    {
                        values[pair.Key] = pair.Value.ValueKind == JsonValueKind.Number ? (object)pair.Value.GetInt32() : pair.Value.GetString();
                    }
                }
            }
            return values;
        }
    }
}
