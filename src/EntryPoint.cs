/*
 * A BepInEx plugin that applies every Harmony patch in the assembly when it loads. Once the game's
 * startup assets are loaded, it fetches the resized sword prefab and passes it to
 * SwordResized.Setup to change its shaders.
 */
using BepInEx;
using BepInEx.IL2CPP;
using HarmonyLib;
using GTFO.API;
using UnhollowerBaseLib;

using FatalCustomAssets.CustomAssets;

namespace FatalCustomAssets
{
    [BepInPlugin("com.ixlevel.FatalCustomAssets", "FatalCustomAssets", "1.0.0")]
    public class EntryPoint : BasePlugin
    {
        private Harmony m_Harmony;

        public override void Load()
        {
            m_Harmony = new Harmony("com.ixlevel.FatalCustomAssets");
            m_Harmony.PatchAll();
            // Setup runs from this event because the prefab is fetched from the loaded startup
            // assets.
            AssetAPI.OnStartupAssetsLoaded += AssetAPI_OnStartupAssetsLoaded;
            FatalCustomAssetsLogger.Verbose("Applied all patches!");
        }

        private void AssetAPI_OnStartupAssetsLoaded()
        {
            // The asset comes back as an IL2CPP object, so TryCast is needed to treat it as a
            // GameObject.
            SwordResized.Setup(AssetAPI.GetLoadedAsset("Assets/CustomAssetBundles/Custom Melees/Content/Sword Resized.prefab").TryCast<UnityEngine.GameObject>());
        }
    }
}
