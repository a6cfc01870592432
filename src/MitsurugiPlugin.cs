/*
 * Applies every Harmony patch in this assembly and registers the "mitsurugi" bundle, found beside
 * the plugin DLL, with OtherLoader for direct loading once the plugin wakes.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using UnityEngine;

namespace SymeVex.Mitsurugi
{
    [BepInPlugin("SymeVex.Mitsurugi", "Mitsurugi", "1.0")]
    [BepInDependency("OtherLoader")]
    public partial class MitsurugiPlugin : BaseUnityPlugin
    {
        internal static string BasePath;
        /// <summary>
        /// Hides the inherited instance logger with a static copy, which Awake fills.
        /// </summary>
        internal new static ManualLogSource Logger;
        static MitsurugiPlugin()
        {
            // The static constructor runs before Awake, so the path is ready when LoadAssets uses
            // it.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }
        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "SymeVex.Mitsurugi");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "SymeVex.Mitsurugi", "", "", "mitsurugi", "");
        }
    }
}
