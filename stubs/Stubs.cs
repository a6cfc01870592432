// Stand-ins for the game, BepInEx, Unity, HarmonyX and OtherLoader.
using System;
using System.IO;
using System.Reflection;

// The game's start: it creates the plugin and calls Awake, as Unity does.
typeof(SymeVex.Mitsurugi.MitsurugiPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new SymeVex.Mitsurugi.MitsurugiPlugin(), null);

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;
    public class BepInDependency(string guid) : Attribute;
    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger { get; } = new();
    }
}
namespace BepInEx.Logging { public class ManualLogSource; }
namespace UnityEngine { }
namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}
namespace OtherLoader
{
    public static class OtherLoader
    {
        /// <summary>
        /// Only prints the guid and loadAny path and ignores the rest, whereas OtherLoader
        /// registers the folder's asset bundles for loading.
        /// </summary>
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) => Console.WriteLine(guid + " loads " + Path.Combine(folderPath, loadAny));
    }
}
