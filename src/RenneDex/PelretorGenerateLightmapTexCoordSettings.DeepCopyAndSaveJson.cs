/*
 * Produces independent copies of the lightmap texture-coordinate settings and writes them to JSON.
 * DeepCopy builds a fresh settings object, replaces its Items list with deep copies of the eight
 * UI controls, and re-parents each control to that copy. SaveJson writes each setting value under
 * its own name. When requested, it also writes the matching control's JSON under that name plus a
 * UI suffix, right after the value.
 */
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using System.ComponentModel.Design.Serialization;
using UnityEditor;
using UnityEngine;
using UnityEngine.Rendering;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    {
        public override PelretorSettings DeepCopy()
        {
            PelretorGenerateLightmapTexCoordSettings copy = new PelretorGenerateLightmapTexCoordSettings();

            // Items is emptied first so that after the adds below it holds exactly the eight
            // copied controls in this order, with nothing left from construction.
            copy.Items.Clear();

            copy.GenerateLightmapTexCoordUI = GenerateLightmapTexCoordUI.DeepCopy();
            // Without this assignment the copied control would still point back to the source
            // settings object rather than to the new copy.
            copy.GenerateLightmapTexCoordUI.Parent = copy;

            copy.Items.Add(copy.GenerateLightmapTexCoordUI);

            copy.LightmapTexCoordLevelUI = LightmapTexCoordLevelUI.DeepCopy();
            copy.LightmapTexCoordLevelUI.Parent = copy;

            copy.Items.Add(copy.LightmapTexCoordLevelUI);

            copy.LightmapTexCoordNameUI = LightmapTexCoordNameUI.DeepCopy();
            copy.LightmapTexCoordNameUI.Parent = copy;

            copy.Items.Add(copy.LightmapTexCoordNameUI);

            copy.ChartAggregatorModeUI = ChartAggregatorModeUI.DeepCopy();
            copy.ChartAggregatorModeUI.Parent = copy;

            copy.Items.Add(copy.ChartAggregatorModeUI);

            copy.TextureWidthUI = TextureWidthUI.DeepCopy();
            copy.TextureWidthUI.Parent = copy;

            copy.Items.Add(copy.TextureWidthUI);

            copy.TextureHeightUI = TextureHeightUI.DeepCopy();
            copy.TextureHeightUI.Parent = copy;

            copy.Items.Add(copy.TextureHeightUI);

            copy.GutterSpaceUI = GutterSpaceUI.DeepCopy();
            copy.GutterSpaceUI.Parent = copy;

            copy.Items.Add(copy.GutterSpaceUI);

            copy.SourceTexCoordLevelUI = SourceTexCoordLevelUI.DeepCopy();
            copy.SourceTexCoordLevelUI.Parent = copy;

            copy.Items.Add(copy.SourceTexCoordLevelUI);

            return copy;
        }

        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Declared dynamic so each member assignment below adds a JSON property of that name
            // to the JObject.
            dynamic data = new JObject();
            data.GenerateLightmapTexCoord = GenerateLightmapTexCoord;

            // When serializeUIComponents is false, only the eight plain values are written and
            // every UI key is omitted.
            if (serializeUIComponents)
            {
                data.GenerateLightmapTexCoordUI = GenerateLightmapTexCoordUI.SaveJson();
            }
            data.LightmapTexCoordLevel = LightmapTexCoordLevel;

            if (serializeUIComponents)
            {
                data.LightmapTexCoordLevelUI = LightmapTexCoordLevelUI.SaveJson();
            }
            data.LightmapTexCoordName = LightmapTexCoordName;

            if (serializeUIComponents)
            {
                data.LightmapTexCoordNameUI = LightmapTexCoordNameUI.SaveJson();
            }
            // The enum is written as its underlying integer, so a mode with value 1 is stored as
            // 1, not as its name.
            data.ChartAggregatorMode = (int)ChartAggregatorMode;

            if (serializeUIComponents)
            {
                data.ChartAggregatorModeUI = ChartAggregatorModeUI.SaveJson();
            }
            data.TextureWidth = TextureWidth;

            if (serializeUIComponents)
            {
                data.TextureWidthUI = TextureWidthUI.SaveJson();
            }
            data.TextureHeight = TextureHeight;

            if (serializeUIComponents)
            {
                data.TextureHeightUI = TextureHeightUI.SaveJson();
            }
            data.GutterSpace = GutterSpace;

            if (serializeUIComponents)
            {
                data.GutterSpaceUI = GutterSpaceUI.SaveJson();
            }
            data.SourceTexCoordLevel = SourceTexCoordLevel;

            if (serializeUIComponents)
            {
                data.SourceTexCoordLevelUI = SourceTexCoordLevelUI.SaveJson();
            }
            // Cast back from dynamic so callers receive a typed JObject.
            return (JObject)data;
        }
    }
}
