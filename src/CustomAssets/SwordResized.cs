/*
 * Switches the material shaders in a prefab's child renderers to the game's custom gear shader.
 */
using UnityEngine;

namespace FatalCustomAssets.CustomAssets
{
    public class SwordResized
    {
        public static void Setup(GameObject go)
        {
            var shader = Shader.Find("Cell/Player/CustomGearShader");
            var renders = go.GetComponentsInChildren<Renderer>();
            foreach (var renderer in renders)
            {
                // Changing sharedMaterial edits the material asset itself, so every object using
                // that material is affected.
                renderer.sharedMaterial.shader = shader;
            }
        }
    }
}
