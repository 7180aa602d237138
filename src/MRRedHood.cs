/*
 * Supplies the replacement body by loading the RedHood prefab from the bundle that Assets.Load
 * filled.
 */
using ModelReplacement;
using UnityEngine;

namespace RedHoodModel
{
    public class MRRedHood : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.MainAssetBundle.LoadAsset<GameObject>("RedHood");
        }
    }
}
