// Stand-in for UnityEngine.Resources (Unity engine): Load(path) reads Resources/<path>.* beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine
{
    /// <summary>
    /// A file Resources/&lt;path&gt;.prefab is a prefab: one component type full name a line; it loads
    /// as a template GameObject (out of every scene, no messages) holding those components, to be
    /// cloned with Instantiate. A file Resources/&lt;path&gt;.asset is a ScriptableObject asset: its
    /// public fields in JSON, enums by name. Any other file loads as a TextAsset. LoadAll&lt;Sprite&gt;(path) reads
    /// a sprite sheet: a file Resources/&lt;path&gt;.* naming one sprite a line (blank sprites, no art).
    /// </summary>
    public static class Resources
    {
        public static string Root = Path.Combine(System.AppContext.BaseDirectory, "Resources");

        private static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        public static Object Load(string path)
        {
            return Load<Object>(path);
        }

        public static T Load<T>(string path) where T : Object
        {
            var type = typeof(T);
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                var template = LoadPrefab(path);
                if (template == null)
                {
                    return null;
                }
                return type == typeof(GameObject) ? (T)(Object)template : (T)(Object)template.GetComponent(type);
            }
            var file = FindFile(path);
            if (file == null)
            {
                return null;
            }
            Object asset;
            if (typeof(ScriptableObject).IsAssignableFrom(type) && Path.GetExtension(file) == ".asset")
            {
                var options = new JsonSerializerOptions { IncludeFields = true };
                options.Converters.Add(new JsonStringEnumConverter());
                asset = (Object)JsonSerializer.Deserialize(File.ReadAllText(file), type, options);
            }
            else if (Path.GetExtension(file) == ".prefab")
            {
                asset = LoadPrefab(path);
            }
            else
            {
                asset = new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
            }
            return asset as T;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(Sprite))
            {
                var file = FindFile(path);
                if (file == null)
                {
                    return new T[0];
                }
                return File.ReadAllLines(file)
                    .Select(line => line.Trim())
                    .Where(line => line.Length > 0)
                    .Select(line => (T)(Object)new Sprite { name = line })
                    .ToArray();
            }
            var single = Load<T>(path);
            // For any type but Sprite this returns at most the one asset at path, unlike Unity,
            // whose LoadAll loads every asset of the type in the folder path names.
            return single != null ? new[] { single } : new T[0];
        }

        /// <summary>
        /// Drops the loaded prefab templates; a later Load reads them again.
        /// </summary>
        public static void UnloadUnusedAssets()
        {
            // Unlike Unity, where UnloadUnusedAssets returns an AsyncOperation and frees only
            // assets nothing references, this stub returns nothing and drops every cached template
            // at once.
            prefabs.Clear();
        }

        private static GameObject LoadPrefab(string path)
        {
            GameObject template;
            if (prefabs.TryGetValue(path, out template) && template != null)
            {
                return template;
            }
            var file = FindFile(path, ".prefab");
            if (file == null)
            {
                return null;
            }
            template = new GameObject(Path.GetFileNameWithoutExtension(file), false);
            foreach (var line in File.ReadAllLines(file))
            {
                var typeName = line.Trim();
                if (typeName.Length == 0)
                {
                    continue;
                }
                var componentType = FindType(typeName);
                if (componentType == null || !typeof(Component).IsAssignableFrom(componentType))
                {
                    Debug.LogWarning("The prefab " + path + " names an unknown component: " + typeName);
                    continue;
                }
                template.AttachComponent(componentType);
            }
            prefabs[path] = template;
            return template;
        }

        private static Type FindType(string fullName)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var type = assembly.GetType(fullName);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }

        internal static string FindFile(string path, string extension = null)
        {
            var full = Path.Combine(Root, path);
            var dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            var stem = Path.GetFileName(full);
            return Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == stem
                && (extension == null || Path.GetExtension(f) == extension));
        }
    }
}
