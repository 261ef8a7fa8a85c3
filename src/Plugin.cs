/*
 * Lengthens the text limit when a portal is being named: Awake reads the configured maximum and
 * applies the Harmony patch, whose prefix reads it on each text request.
 */
using System;
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;

namespace PortalNames
{
    [BepInPlugin(Guid, "PortalNames", Version)]
    public class Plugin : BaseUnityPlugin
    {
        public const string Guid = "modder.portalnames";
        public const string Version = "1.0.0";

        internal static ConfigEntry<int> MaxLength;

        private void Awake()
        {
            // Bound before patching, since the prefix reads MaxLength; the range keeps the value
            // between 10 and 100.
            MaxLength = Config.Bind("General", "MaxLength", 30,
                new ConfigDescription("Longest portal name you can type (vanilla: 10).",
                    new AcceptableValueRange<int>(10, 100)));

            new Harmony(Guid).PatchAll(typeof(Plugin).Assembly);
            Logger.LogInfo("[portalnames] ready " + Version + " - portal names up to " + MaxLength.Value + " characters");
        }
    }

    [HarmonyPatch(typeof(TextInput), nameof(TextInput.RequestText))]
    internal static class RequestTextPatch
    {
        static void Prefix(TextReceiver __0, ref int __2)
        {
            // Only raises the limit, never lowers it: with MaxLength 30, a request of 10 becomes
            // 30, while 50 stays 50.
            if (__0 is TeleportWorld && __2 < Plugin.MaxLength.Value)
                __2 = Plugin.MaxLength.Value;
        }
    }
}
