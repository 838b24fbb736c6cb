/*
 * Names a material channel the way the material caster rows show it: the channel followed by the
 * texture property of the Unity standard shader that it is read from, when there is one.
 */
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public static class PelretorMaterialChannelMapping
    {
        public static string GetMappedMaterialChannelName(string materialChannel)
        {
            string textureProperty = PelretorStandard.GetTexturePropertyByMaterialChannel(materialChannel);
            return string.IsNullOrEmpty(textureProperty) ? materialChannel : materialChannel + " (" + textureProperty + ")";
        }
    }
}
