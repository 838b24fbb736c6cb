/*
 * Builds the settings group for generating lightmap texture coordinates. The constructor creates
 * eight option controls in a fixed order. Each control gets its own sub-object of the saved JSON
 * when that key exists, or null otherwise. It is then linked back to this group, its default is
 * copied into the matching property, and it is appended to Items, so Items follows creation order.
 * LoadJson runs only once every control exists.
 */
using UnityEngine;
using UnityEditor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
	{
		/// <summary>
		/// jsonData must be null or a JObject, because each option casts it to JObject before
		/// looking up its key.
		/// </summary>
		public PelretorGenerateLightmapTexCoordSettings(dynamic jsonData) : base("GenerateLightmapTexCoordSettings")
		{
			Visible = true;

			// The key check runs before the dynamic member access, so a missing entry passes null
			// instead of reading an absent member.
			GenerateLightmapTexCoordUI = new PelretorGenerateLightmapTexCoordEx(jsonData != null && ((JObject)jsonData).GetValue("GenerateLightmapTexCoordUI") != null ? jsonData.GenerateLightmapTexCoordUI : null);
			GenerateLightmapTexCoordUI.Parent = this;
			// Seeding the property from the control's default gives it a value before LoadJson
			// runs.
			GenerateLightmapTexCoord = GenerateLightmapTexCoordUI.DefaultValue;
			Items.Add(GenerateLightmapTexCoordUI);

			LightmapTexCoordLevelUI = new PelretorLightmapTexCoordLevelEx(jsonData != null && ((JObject)jsonData).GetValue("LightmapTexCoordLevelUI") != null ? jsonData.LightmapTexCoordLevelUI : null);
			LightmapTexCoordLevelUI.Parent = this;
			LightmapTexCoordLevel = LightmapTexCoordLevelUI.DefaultValue;
			Items.Add(LightmapTexCoordLevelUI);

			LightmapTexCoordNameUI = new PelretorLightmapTexCoordNameEx(jsonData != null && ((JObject)jsonData).GetValue("LightmapTexCoordNameUI") != null ? jsonData.LightmapTexCoordNameUI : null);
			LightmapTexCoordNameUI.Parent = this;
			LightmapTexCoordName = LightmapTexCoordNameUI.DefaultValue;
			Items.Add(LightmapTexCoordNameUI);

			ChartAggregatorModeUI = new PelretorChartAggregatorModeEx(jsonData != null && ((JObject)jsonData).GetValue("ChartAggregatorModeUI") != null ? jsonData.ChartAggregatorModeUI : null);
			ChartAggregatorModeUI.Parent = this;
			ChartAggregatorMode = ChartAggregatorModeUI.DefaultValue;
			Items.Add(ChartAggregatorModeUI);

			TextureWidthUI = new PelretorTextureWidthEx(jsonData != null && ((JObject)jsonData).GetValue("TextureWidthUI") != null ? jsonData.TextureWidthUI : null);
			TextureWidthUI.Parent = this;
			TextureWidth = TextureWidthUI.DefaultValue;
			Items.Add(TextureWidthUI);

			TextureHeightUI = new PelretorTextureHeightEx(jsonData != null && ((JObject)jsonData).GetValue("TextureHeightUI") != null ? jsonData.TextureHeightUI : null);
			TextureHeightUI.Parent = this;
			TextureHeight = TextureHeightUI.DefaultValue;
			Items.Add(TextureHeightUI);

			GutterSpaceUI = new PelretorGutterSpaceEx(jsonData != null && ((JObject)jsonData).GetValue("GutterSpaceUI") != null ? jsonData.GutterSpaceUI : null);
			GutterSpaceUI.Parent = this;
			GutterSpace = GutterSpaceUI.DefaultValue;
			Items.Add(GutterSpaceUI);

			SourceTexCoordLevelUI = new PelretorSourceTexCoordLevelEx(jsonData != null && ((JObject)jsonData).GetValue("SourceTexCoordLevelUI") != null ? jsonData.SourceTexCoordLevelUI : null);
			SourceTexCoordLevelUI.Parent = this;
			SourceTexCoordLevel = SourceTexCoordLevelUI.DefaultValue;
			Items.Add(SourceTexCoordLevelUI);

			// This runs last so stored values land after every default is set; called earlier, the
			// later default assignments would overwrite what it loaded.
			LoadJson(jsonData);
		}
	}
}
