// Stand-in for the ModelReplacementAPI mod: it keeps the registrations.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    /// <summary>
    /// A plain class in this stub, where the mod's is a Unity MonoBehaviour.
    /// </summary>
    public abstract class BodyReplacementBase
    {
        public GameObject replacementModel;

        protected abstract GameObject LoadAssetsAndReturnModel();

        internal void Awake()
        {
            replacementModel = LoadAssetsAndReturnModel();
        }
    }

    public static class ModelReplacementAPI
    {
        public static readonly Dictionary<string, Type> SuitReplacements = new Dictionary<string, Type>();
        public static Type OverrideReplacement;

        public static void RegisterSuitModelReplacement(string suitName, Type type)
        {
            SuitReplacements[suitName] = type;
        }

        public static void RegisterModelReplacementOverride(Type type)
        {
            OverrideReplacement = type;
        }

        // What the mod does when a player puts on a suit; null keeps the default model.
        public static BodyReplacementBase PutOnSuit(string suitName)
        {
            Type type = OverrideReplacement;
            if (type == null && !SuitReplacements.TryGetValue(suitName, out type)) return null;
            BodyReplacementBase body = (BodyReplacementBase)Activator.CreateInstance(type);
            body.Awake();
            return body;
        }
    }
}
