// Stand-in for the Unity engine: Time, Debug, Application, PlayerPrefs, JsonUtility, Resources, Screen, Physics,
// the script attributes and SceneManager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        /// <summary>Advances with game time here.</summary>
        public static float realtimeSinceStartup { get; internal set; }
    }

    public static class Debug
    {
        /// <summary>
        /// All three levels go to standard error, told apart only by the text prefix, instead of
        /// going to Unity's console and log file with a log type attached.
        /// </summary>
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
    }

    /// <summary>Unity's numbering (cast by number in the game).</summary>
    public enum SystemLanguage
    {
        Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6, Czech = 7,
        Danish = 8, Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13, French = 14, German = 15,
        Greek = 16, Hebrew = 17, Hungarian = 18, Icelandic = 19, Indonesian = 20, Italian = 21, Japanese = 22,
        Korean = 23, Latvian = 24, Lithuanian = 25, Norwegian = 26, Polish = 27, Portuguese = 28, Romanian = 29,
        Russian = 30, SerboCroatian = 31, Slovak = 32, Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36,
        Turkish = 37, Ukrainian = 38, Vietnamese = 39, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42
    }

    public static class Application
    {
        private static string sPersistentDataPath = Path.Combine(Path.GetTempPath(), "unity-persistent-data");

        /// <summary>Set by the host before first use; setting it makes PlayerPrefs load from that folder afresh.</summary>
        public static string persistentDataPath
        {
            get
            {
                // Each read creates the folder if it is missing. Unity's own path is read-only and
                // chosen by the engine; here the host may set it.
                Directory.CreateDirectory(sPersistentDataPath);
                return sPersistentDataPath;
            }
            set
            {
                sPersistentDataPath = value;
                PlayerPrefs.Reload();
            }
        }

        /// <summary>
        /// Unity reads this from the operating system and it cannot be set; here it starts as
        /// English and the host may change it.
        /// </summary>
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
    }

    /// <summary>A key/value store kept in PlayerPrefs.json under persistentDataPath, written on every change.</summary>
    public static class PlayerPrefs
    {
        private class Store
        {
            public Dictionary<string, int> ints = new Dictionary<string, int>();
            public Dictionary<string, float> floats = new Dictionary<string, float>();
        }

        private static Store sStore;

        private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        internal static void Reload()
        {
            sStore = null;
        }

        private static Store Current
        {
            get
            {
                if (sStore == null)
                {
                    sStore = File.Exists(FilePath) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(FilePath)) : null;
                    sStore = sStore ?? new Store();
                }
                return sStore;
            }
        }

        private static void Write()
        {
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(sStore, Formatting.Indented));
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            int value;
            return Current.ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Current.floats.Remove(key);
            Current.ints[key] = value;
            Write();
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            float value;
            return Current.floats.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetFloat(string key, float value)
        {
            Current.ints.Remove(key);
            Current.floats[key] = value;
            Write();
        }
    }

    /// <summary>Unity's rules handed to Newtonsoft.Json: public and [SerializeField] fields only (no properties),
    /// objects made without running a constructor.</summary>
    public static class JsonUtility
    {
        private class UnityFieldsResolver : DefaultContractResolver
        {
            protected override JsonObjectContract CreateObjectContract(Type objectType)
            {
                JsonObjectContract contract = base.CreateObjectContract(objectType);
                contract.DefaultCreator = () => RuntimeHelpers.GetUninitializedObject(objectType);
                contract.DefaultCreatorNonPublic = false;
                return contract;
            }

            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                List<JsonProperty> properties = new List<JsonProperty>();
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        // Fields that reference engine objects are left out of the JSON entirely,
                        // whereas Unity's JsonUtility writes such a field as an object holding the
                        // referenced object's instance ID.
                        if (!Cloner.IsSerializedField(f) || typeof(Object).IsAssignableFrom(f.FieldType))
                            continue;
                        JsonProperty property = CreateProperty(f, memberSerialization);
                        property.Readable = true;
                        property.Writable = true;
                        properties.Add(property);
                    }
                }
                return properties;
            }
        }

        private static readonly JsonSerializerSettings sSettings = new JsonSerializerSettings
        {
            ContractResolver = new UnityFieldsResolver()
        };

        public static string ToJson(object obj)
        {
            return ToJson(obj, false);
        }

        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null)
                return "";
            return JsonConvert.SerializeObject(obj, prettyPrint ? Formatting.Indented : Formatting.None, sSettings);
        }

        public static T FromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, sSettings);
        }
    }

    /// <summary>Prefab templates registered by the host, and blank placeholders for every other path.</summary>
    public static class Resources
    {
        private static readonly Dictionary<string, Func<GameObject>> sBuilders = new Dictionary<string, Func<GameObject>>();
        private static readonly Dictionary<string, Object> sLoaded = new Dictionary<string, Object>();

        /// <summary>build() runs once, on first load, in template mode: the objects it makes are inert templates.</summary>
        public static void RegisterPrefab(string path, Func<GameObject> build)
        {
            sBuilders[path] = build;
            sLoaded.Remove(typeof(GameObject).Name + ":" + path);
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(GameObject));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        /// <summary>Sprite sheets are not held here, so no sprites are found.</summary>
        public static T[] LoadAll<T>(string path) where T : Object
        {
            return new T[0];
        }

        private static Object Load(string path, Type type)
        {
            if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = (GameObject)Load(path, typeof(GameObject));
                return go.GetComponent(type);
            }
            if (type.IsAssignableFrom(typeof(GameObject)))
                type = typeof(GameObject);
            string key = type.Name + ":" + path;
            Object loaded;
            if (sLoaded.TryGetValue(key, out loaded))
                return loaded;
            // A path with no registered builder still yields a new blank object named after the
            // last path segment, where Unity's Resources.Load returns null for a path it cannot
            // find.
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (type == typeof(GameObject))
                loaded = BuildTemplate(path, name);
            else
            {
                loaded = (Object)Activator.CreateInstance(type, true);
                loaded.name = name;
            }
            sLoaded[key] = loaded;
            return loaded;
        }

        private static GameObject BuildTemplate(string path, string name)
        {
            bool wasTemplate = EngineLoop.templateMode;
            EngineLoop.templateMode = true;
            try
            {
                Func<GameObject> build;
                GameObject root = sBuilders.TryGetValue(path, out build) ? build() : new GameObject(name);
                List<Component> components = new List<Component>();
                foreach (GameObject go in EngineLoop.Subtree(root))
                    components.AddRange(go.components);
                EngineLoop.FillSerializedFields(components);
                return root;
            }
            finally
            {
                EngineLoop.templateMode = wasTemplate;
            }
        }
    }

    public static class Screen
    {
        /// <summary>0: unknown, as Unity reports when it cannot tell.</summary>
        public static float dpi { get { return 0f; } }
    }

    public static class Physics
    {
        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>Scenes are built in code by the host: RegisterScene(name, build), then LoadScene(name).</summary>
    public static class SceneManager
    {
        private static readonly Dictionary<string, Action> sScenes = new Dictionary<string, Action>();
        private static string sPending;
        private static bool sLoading;

        public static void RegisterScene(string name, Action build)
        {
            sScenes[name] = build;
        }

        /// <summary>Destroys the current scene's objects and builds the named one; during a frame, at the frame's end.</summary>
        public static void LoadScene(string sceneName)
        {
            sPending = sceneName;
            // Outside a frame the scene is built at once, before LoadScene returns; Unity's
            // non-async LoadScene always completes in the next frame.
            if (!EngineLoop.InFrame && !sLoading)
                LoadPending();
        }

        internal static void LoadPending()
        {
            while (sPending != null && !sLoading)
            {
                string name = sPending;
                sPending = null;
                Action build;
                if (!sScenes.TryGetValue(name, out build))
                {
                    Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been registered.");
                    continue;
                }
                sLoading = true;
                try
                {
                    EngineLoop.DestroySceneObjects();
                    EngineLoop.sceneBuilding = true;
                    try
                    {
                        build();
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e);
                    }
                    finally
                    {
                        EngineLoop.sceneBuilding = false;
                    }
                    EngineLoop.FillSerializedFields(EngineLoop.Unwoken());
                    EngineLoop.WakePending();
                }
                finally
                {
                    sLoading = false;
                }
            }
        }
    }
}
