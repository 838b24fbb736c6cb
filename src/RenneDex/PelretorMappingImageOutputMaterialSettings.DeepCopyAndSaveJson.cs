/*
 * Copies the four output texture controls into a new instance under a given parent, and writes the
 * settings to a JSON object. The copy rebuilds Items in the order width, height, multisampling,
 * gutter, and points each copied control at the new instance. Saving writes each plain value and,
 * when requested, that control's JSON right after it.
 */
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorMappingImageOutputMaterialSettings : PelretorSettings
	{
		public PelretorSettings DeepCopy(PelretorMappingImageSettings parent)
		{
			PelretorMappingImageOutputMaterialSettings instance = new PelretorMappingImageOutputMaterialSettings(parent);
			// Clearing first leaves Items holding exactly the four copies added below, whatever
			// the constructor put there.
			instance.Items.Clear();

			instance.TextureWidthUI = TextureWidthUI.DeepCopy();
			instance.TextureWidthUI.Parent = instance;
			instance.Items.Add(instance.TextureWidthUI);

			instance.TextureHeightUI = TextureHeightUI.DeepCopy();
			instance.TextureHeightUI.Parent = instance;
			instance.Items.Add(instance.TextureHeightUI);

			instance.MultisamplingLevelUI = MultisamplingLevelUI.DeepCopy();
			instance.MultisamplingLevelUI.Parent = instance;
			instance.Items.Add(instance.MultisamplingLevelUI);

			instance.GutterSpaceUI = GutterSpaceUI.DeepCopy();
			instance.GutterSpaceUI.Parent = instance;
			instance.Items.Add(instance.GutterSpaceUI);

			return instance;
		}


		public override JObject SaveJson(bool serializeUIComponents)
		{
			// Through dynamic, each property assignment adds a JSON property of the same name to
			// the JObject.
			dynamic tempObject = new JObject();
			tempObject.TextureWidth = TextureWidth;
			// When this is false, the result holds only the four plain values.
			if (serializeUIComponents)
			{
				tempObject.TextureWidthUI = TextureWidthUI.SaveJson();
			}
			tempObject.TextureHeight = TextureHeight;
			if (serializeUIComponents)
			{
				tempObject.TextureHeightUI = TextureHeightUI.SaveJson();
			}
			tempObject.MultisamplingLevel = MultisamplingLevel;
			if (serializeUIComponents)
			{
				tempObject.MultisamplingLevelUI = MultisamplingLevelUI.SaveJson();
			}
			tempObject.GutterSpace = GutterSpace;
			if (serializeUIComponents)
			{
				tempObject.GutterSpaceUI = GutterSpaceUI.SaveJson();
			}
			return tempObject;
		}
	}
}
