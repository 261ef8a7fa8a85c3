// Stand-in for the mod loader (BepInEx's API) and the game: only what src/Plugin.cs uses.
#pragma warning disable CS9113
using System;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BaseUnityPlugin
    {
        protected Configuration.ConfigFile Config = new();
        protected ManualLogSource Logger = new();

        // The loader wakes each plug-in that it loads.
        protected BaseUnityPlugin() =>
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        /// <summary>
        /// Returns the default value and ignores section, key and description; BepInEx instead
        /// binds the entry to its config file, where a saved value wins.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription description) =>
            new(defaultValue);
    }

    public record ConfigEntry<T>(T Value);

    public class ConfigDescription(string description, object acceptableValues);

    public class AcceptableValueRange<T>(T minValue, T maxValue);
}

public interface TextReceiver;

public class TeleportWorld : TextReceiver;

public class TextInput
{
    public int Limit;

    public void RequestText(TextReceiver receiver, string topic, int limit) => Limit = limit;
}
