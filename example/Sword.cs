#:project ../src
// Plays the game's part: BepInEx loads the plug-in, then GTFO-API the startup assets.
using FatalCustomAssets;
using GTFO.API;
using UnityEngine;

var sword = new GameObject();
foreach (var part in args)
{
    sword.components.Add(new Renderer { name = part, sharedMaterial = new Material() });
}
AssetAPI.RegisterAsset("Assets/CustomAssetBundles/Custom Melees/Content/Sword Resized.prefab", sword);
new EntryPoint().Load();
AssetAPI.InvokeStartupAssetsLoaded();
foreach (var renderer in sword.GetComponentsInChildren<Renderer>())
{
    Console.WriteLine($"{renderer.name}: {renderer.sharedMaterial.shader.name}");
}
