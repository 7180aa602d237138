/*
 * Tests write an optional config file, wake the plugin through its private Awake as BepInEx would,
 * then inspect the suit registrations and override it leaves in the API's static state.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;
using static ModelReplacement.ModelReplacementAPI;

namespace RedHoodModel.Tests
{
    public class PluginTests
    {
        private const string ConfigPath = "BepInEx/config/" + PluginInfo.GUID + ".cfg";

        // Wakes the plugin as BepInEx does, with these settings (none when null).
        private static void Wake(string settings)
        {
            // The API's registrations are static, so without this reset one test's suits would
            // leak into the next.
            SuitReplacements.Clear();
            OverrideReplacement = null;
            Directory.CreateDirectory("BepInEx/config");
            File.Delete(ConfigPath);
            if (settings != null) File.WriteAllText(ConfigPath, settings);
            // The stub base constructor reads the config file, so the file must be written before
            // the plugin is created.
            typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
        }

        [Fact]
        public void SuitNamesAreTrimmedAndEmptyEntriesSkipped()
        {
            // The read value splits into 'RedHood', ' Crimson ' and two empty pieces.
            Wake("Suit names = RedHood, Crimson ,,");
            Assert.Equal(new[] { "RedHood", "Crimson" }, SuitReplacements.Keys);
            Assert.Null(OverrideReplacement);
        }

        [Fact]
        public void ReplaceEverySuitRegistersTheOverrideOnly()
        {
            Wake("Suit names = Crimson\nReplace every suit = true");
            Assert.Equal(typeof(MRRedHood), OverrideReplacement);
            Assert.Empty(SuitReplacements);
        }

        [Fact]
        public void WithoutSettingsOnlyRedHoodWearsTheModel()
        {
            Wake(null);
            Assert.Equal(new[] { "RedHood" }, SuitReplacements.Keys);
            Assert.Equal("RedHood", PutOnSuit("RedHood").replacementModel.name);
            Assert.Null(PutOnSuit("Orange suit"));

            AssetBundle bundle = Assets.MainAssetBundle;
            // A second Load must keep the bundle already loaded.
            Assets.Load();
            Assert.Same(bundle, Assets.MainAssetBundle);
        }
    }
}
