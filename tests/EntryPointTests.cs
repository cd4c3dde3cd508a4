/*
 * Registers a sword with two renderers under the prefab path, runs the plug-in's load and then the
 * startup-assets event, and checks that both renderers got the gear shader and that the patch
 * warning reached the console.
 */
using System;
using System.IO;
using GTFO.API;
using UnityEngine;
using Xunit;

namespace FatalCustomAssets.Tests
{
    public class EntryPointTests
    {
        [Fact]
        public void LoadGivesTheSwordTheGearShader()
        {
            Renderer[] renderers = [new() { sharedMaterial = new() }, new() { sharedMaterial = new() }];
            var sword = new GameObject();
            sword.components.AddRange(renderers);
            AssetAPI.RegisterAsset("Assets/CustomAssetBundles/Custom Melees/Content/Sword Resized.prefab", sword);
            var console = new StringWriter();
            // Console output is redirected before loading so that the plug-in's logged warning can
            // be checked afterwards.
            Console.SetOut(console);

            new EntryPoint().Load();
            AssetAPI.InvokeStartupAssetsLoaded();

            Assert.All(renderers, renderer => Assert.Equal("Cell/Player/CustomGearShader", renderer.sharedMaterial.shader.name));
            Assert.Contains("[Warning:FatalCustomAssets] Applied all patches!", console.ToString());
        }
    }
}
