/*
 * On startup, sets up logging, binds two suit settings, loads the embedded bundle, then registers
 * MRRedHood with the model replacement API. It is registered either as an override for every suit
 * or once per configured suit name.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using ModelReplacement;

namespace RedHoodModel
{
    [BepInPlugin(PluginInfo.GUID, PluginInfo.NAME, PluginInfo.VERSION)]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("x753.More_Suits", BepInDependency.DependencyFlags.SoftDependency)]
    public class Plugin : BaseUnityPlugin
    {
        internal static ManualLogSource Log;

        public static ConfigEntry<string> SuitNames { get; private set; }
        public static ConfigEntry<bool> EnableForAllSuits { get; private set; }

        private void Awake()
        {
            // Set first because Assets.Load and the registration loop log through Plugin.Log.
            Log = Logger;

            SuitNames = Config.Bind(
                "Suits",
                "Suit names",
                PluginInfo.DEFAULT_SUIT,
                "Comma separated list of suit names that use the Red Hood model. The bundled More Suits suit is named RedHood."
            );
            EnableForAllSuits = Config.Bind(
                "Suits",
                "Replace every suit",
                false,
                "If true, every suit uses the Red Hood model (ignores the suit name list)."
            );

            Assets.Load();

            // When this is true, the suit name list is never read.
            if (EnableForAllSuits.Value)
            {
                ModelReplacementAPI.RegisterModelReplacementOverride(typeof(MRRedHood));
            }
            else
            {
                // Each entry is trimmed and blank entries are skipped, so "RedHood, ,Hood2 "
                // registers RedHood and Hood2.
                foreach (string rawName in SuitNames.Value.Split(','))
                {
                    string suitName = rawName.Trim();
                    if (suitName.Length == 0) continue;

                    ModelReplacementAPI.RegisterSuitModelReplacement(suitName, typeof(MRRedHood));
                    Log.LogInfo($"Registered Red Hood model for suit '{suitName}'");
                }
            }

            Log.LogInfo($"{PluginInfo.NAME} {PluginInfo.VERSION} loaded");
        }
    }
}
