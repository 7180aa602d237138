/*
 * Loads the asset bundle embedded in this assembly into a shared static field once, for model
 * lookups. A missing resource or an unreadable bundle is logged and leaves the field null.
 */
using System.IO;
using System.Reflection;
using UnityEngine;

namespace RedHoodModel
{
    public static class Assets
    {
        public const string BundleName = "redhoodbundle";

        public static AssetBundle MainAssetBundle;

        public static void Load()
        {
            if (MainAssetBundle != null) return;

            // The resource name is the namespace plus the bundle name, giving
            // "RedHoodModel.redhoodbundle".
            string resourceName = $"{nameof(RedHoodModel)}.{BundleName}";
            Assembly assembly = Assembly.GetExecutingAssembly();

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    Plugin.Log.LogError($"Embedded asset bundle '{resourceName}' not found");
                    return;
                }

                MainAssetBundle = AssetBundle.LoadFromStream(stream);
            }

            // This is reached only after a load attempt on a stream that was found.
            if (MainAssetBundle == null)
            {
                Plugin.Log.LogError("Failed to load the Red Hood asset bundle");
            }
        }
    }
}
