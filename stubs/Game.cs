// Stands in for what the game supplies: the Unity engine, Il2CppAssemblyUnhollower, BepInEx and GTFO-API.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnhollowerBaseLib
{
    public class Il2CppObjectBase
    {
        public T TryCast<T>() where T : Il2CppObjectBase => this as T;
    }
}

namespace UnityEngine
{
    public class Object : UnhollowerBaseLib.Il2CppObjectBase
    {
        public string name;
    }

    public class Shader : Object
    {
        /// <summary>
        /// Always gives a new shader with the given name, unlike Unity, which gives null when no
        /// shader matches.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        public Shader shader;
    }

    public class Renderer : Object
    {
        public Material sharedMaterial;
    }

    public class GameObject : Object
    {
        public readonly List<Object> components = new();

        /// <summary>
        /// Looks only at this object's own list, unlike Unity, which also searches child objects.
        /// </summary>
        public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static readonly List<ManualLogSource> Sources = new();
    }

    public class ManualLogSource(string sourceName)
    {
        public void LogMessage(object data) => Log("Message", data);
        public void LogWarning(object data) => Log("Warning", data);
        public void LogDebug(object data) => Log("Debug", data);
        public void LogError(object data) => Log("Error", data);

        private void Log(string level, object data)
        {
            if (Logger.Sources.Contains(this))
            {
                Console.WriteLine($"[{level}:{sourceName}] {data}");
            }
        }
    }
}

namespace GTFO.API
{
    public static class AssetAPI
    {
        private static readonly Dictionary<string, UnityEngine.Object> s_Assets = new();

        public static event Action OnStartupAssetsLoaded;

        public static UnityEngine.Object GetLoadedAsset(string path) => s_Assets.GetValueOrDefault(path);

        public static void RegisterAsset(string name, UnityEngine.Object asset) => s_Assets[name] = asset;

        public static void InvokeStartupAssetsLoaded() => OnStartupAssetsLoaded?.Invoke();
    }
}
