// Stand-in for Unity's engine library: only the members the plugin calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
    }

    public class AssetBundle : Object
    {
        private HashSet<string> assetNames;

        // A stand-in bundle holds the names of its assets, one a line.
        public static AssetBundle LoadFromStream(Stream stream)
        {
            string text = new StreamReader(stream).ReadToEnd();
            return new AssetBundle { assetNames = new HashSet<string>(text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) };
        }

        public T LoadAsset<T>(string name) where T : Object, new()
        {
            return assetNames.Contains(name) ? new T { name = name } : null;
        }
    }
}
