/*
 * Builds a settings node from an optional JSON object by creating 21 option items, one per
 * setting, in a fixed order. For each item the constructor passes it its own JSON sub-object,
 * links the item back to this node, copies the item's default into the matching field and appends
 * the item to Items. That every-item pattern repeats unchanged down the list. LoadJson is called
 * only once the whole list exists and every field holds its default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorGeometryDataCasterSettings : PelretorSettings
	{
		/// <summary>
		/// jsonData must be null or a JObject at runtime, because each guard below casts it with
		/// (JObject); any other runtime type throws InvalidCastException on the first guard. The
		/// name passed to the base constructor is fixed for every instance.
		/// </summary>
		public PelretorGeometryDataCasterSettings(dynamic jsonData) : base("GeometryDataCasterSettings")
		{
			Visible = true;

			// The && short-circuits, so a null jsonData is never cast, and the item gets null. A
			// present object without a "MaterialChannelUI" key also gives null, since GetValue
			// returns null for a missing key. Only when the key exists is the dynamic member
			// jsonData.MaterialChannelUI read and passed on. Every later item uses this same guard
			// with its own key name.
			MaterialChannelUI = new PelretorMaterialChannelEx(jsonData != null && ((JObject)jsonData).GetValue("MaterialChannelUI") != null ? jsonData.MaterialChannelUI : null);
			// Each item gets Parent set right after it is constructed, so its own constructor
			// cannot see this node yet.
			MaterialChannelUI.Parent = this;
			// The field takes whatever DefaultValue the item settled on, which may come from the
			// JSON passed to it. This makes the field hold a value before LoadJson runs.
			MaterialChannel = MaterialChannelUI.DefaultValue;
			// Items keeps insertion order, so the sequence of these blocks fixes the order of the
			// entries in Items.
			Items.Add(MaterialChannelUI);

			OpacityChannelUI = new PelretorOpacityChannelEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelUI") != null ? jsonData.OpacityChannelUI : null);
			OpacityChannelUI.Parent = this;
			OpacityChannel = OpacityChannelUI.DefaultValue;
			Items.Add(OpacityChannelUI);

			OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelComponentUI") != null ? jsonData.OpacityChannelComponentUI : null);
			OpacityChannelComponentUI.Parent = this;
			OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue;
			Items.Add(OpacityChannelComponentUI);

			DitherTypeUI = new PelretorDitherTypeEx(jsonData != null && ((JObject)jsonData).GetValue("DitherTypeUI") != null ? jsonData.DitherTypeUI : null);
			DitherTypeUI.Parent = this;
			DitherType = DitherTypeUI.DefaultValue;
			Items.Add(DitherTypeUI);

			FillModeUI = new PelretorFillModeEx(jsonData != null && ((JObject)jsonData).GetValue("FillModeUI") != null ? jsonData.FillModeUI : null);
			FillModeUI.Parent = this;
			FillMode = FillModeUI.DefaultValue;
			Items.Add(FillModeUI);

			DilationUI = new PelretorDilationEx(jsonData != null && ((JObject)jsonData).GetValue("DilationUI") != null ? jsonData.DilationUI : null);
			DilationUI.Parent = this;
			Dilation = DilationUI.DefaultValue;
			Items.Add(DilationUI);

			UseMultisamplingUI = new PelretorUseMultisamplingEx(jsonData != null && ((JObject)jsonData).GetValue("UseMultisamplingUI") != null ? jsonData.UseMultisamplingUI : null);
			UseMultisamplingUI.Parent = this;
			UseMultisampling = UseMultisamplingUI.DefaultValue;
			Items.Add(UseMultisamplingUI);

			OutputPixelFormatUI = new PelretorOutputPixelFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputPixelFormatUI") != null ? jsonData.OutputPixelFormatUI : null);
			OutputPixelFormatUI.Parent = this;
			OutputPixelFormat = OutputPixelFormatUI.DefaultValue;
			Items.Add(OutputPixelFormatUI);

			OutputImageFileFormatUI = new PelretorOutputImageFileFormatEx(jsonData != null && ((JObject)jsonData).GetValue("OutputImageFileFormatUI") != null ? jsonData.OutputImageFileFormatUI : null);
			OutputImageFileFormatUI.Parent = this;
			OutputImageFileFormat = OutputImageFileFormatUI.DefaultValue;
			Items.Add(OutputImageFileFormatUI);

			OutputDDSCompressionTypeUI = new PelretorOutputDDSCompressionTypeEx(jsonData != null && ((JObject)jsonData).GetValue("OutputDDSCompressionTypeUI") != null ? jsonData.OutputDDSCompressionTypeUI : null);
			OutputDDSCompressionTypeUI.Parent = this;
			OutputDDSCompressionType = OutputDDSCompressionTypeUI.DefaultValue;
			Items.Add(OutputDDSCompressionTypeUI);

			// Field type, field index and mapping layer index are added as three separate items.
			// Nothing in this constructor ties their values to each other.
			GeometryDataFieldTypeUI = new PelretorGeometryDataFieldTypeEx(jsonData != null && ((JObject)jsonData).GetValue("GeometryDataFieldTypeUI") != null ? jsonData.GeometryDataFieldTypeUI : null);
			GeometryDataFieldTypeUI.Parent = this;
			GeometryDataFieldType = GeometryDataFieldTypeUI.DefaultValue;
			Items.Add(GeometryDataFieldTypeUI);

			GeometryDataFieldIndexUI = new PelretorGeometryDataFieldIndexEx(jsonData != null && ((JObject)jsonData).GetValue("GeometryDataFieldIndexUI") != null ? jsonData.GeometryDataFieldIndexUI : null);
			GeometryDataFieldIndexUI.Parent = this;
			GeometryDataFieldIndex = GeometryDataFieldIndexUI.DefaultValue;
			Items.Add(GeometryDataFieldIndexUI);

			MappingLayerIndexUI = new PelretorMappingLayerIndexEx(jsonData != null && ((JObject)jsonData).GetValue("MappingLayerIndexUI") != null ? jsonData.MappingLayerIndexUI : null);
			MappingLayerIndexUI.Parent = this;
			MappingLayerIndex = MappingLayerIndexUI.DefaultValue;
			Items.Add(MappingLayerIndexUI);

			// The mapping bounds come in Inf/Sup pairs for R, G, B and A, always added Inf first.
			// Nothing here checks the relation between a pair's two defaults.
			MappingInfRUI = new PelretorMappingInfREx(jsonData != null && ((JObject)jsonData).GetValue("MappingInfRUI") != null ? jsonData.MappingInfRUI : null);
			MappingInfRUI.Parent = this;
			MappingInfR = MappingInfRUI.DefaultValue;
			Items.Add(MappingInfRUI);

			MappingSupRUI = new PelretorMappingSupREx(jsonData != null && ((JObject)jsonData).GetValue("MappingSupRUI") != null ? jsonData.MappingSupRUI : null);
			MappingSupRUI.Parent = this;
			MappingSupR = MappingSupRUI.DefaultValue;
			Items.Add(MappingSupRUI);

			MappingInfGUI = new PelretorMappingInfGEx(jsonData != null && ((JObject)jsonData).GetValue("MappingInfGUI") != null ? jsonData.MappingInfGUI : null);
			MappingInfGUI.Parent = this;
			MappingInfG = MappingInfGUI.DefaultValue;
			Items.Add(MappingInfGUI);

			MappingSupGUI = new PelretorMappingSupGEx(jsonData != null && ((JObject)jsonData).GetValue("MappingSupGUI") != null ? jsonData.MappingSupGUI : null);
			MappingSupGUI.Parent = this;
			MappingSupG = MappingSupGUI.DefaultValue;
			Items.Add(MappingSupGUI);

			MappingInfBUI = new PelretorMappingInfBEx(jsonData != null && ((JObject)jsonData).GetValue("MappingInfBUI") != null ? jsonData.MappingInfBUI : null);
			MappingInfBUI.Parent = this;
			MappingInfB = MappingInfBUI.DefaultValue;
			Items.Add(MappingInfBUI);

			MappingSupBUI = new PelretorMappingSupBEx(jsonData != null && ((JObject)jsonData).GetValue("MappingSupBUI") != null ? jsonData.MappingSupBUI : null);
			MappingSupBUI.Parent = this;
			MappingSupB = MappingSupBUI.DefaultValue;
			Items.Add(MappingSupBUI);

			MappingInfAUI = new PelretorMappingInfAEx(jsonData != null && ((JObject)jsonData).GetValue("MappingInfAUI") != null ? jsonData.MappingInfAUI : null);
			MappingInfAUI.Parent = this;
			MappingInfA = MappingInfAUI.DefaultValue;
			Items.Add(MappingInfAUI);

			// This is the last of the 21 items, so it sits at the end of Items.
			MappingSupAUI = new PelretorMappingSupAEx(jsonData != null && ((JObject)jsonData).GetValue("MappingSupAUI") != null ? jsonData.MappingSupAUI : null);
			MappingSupAUI.Parent = this;
			MappingSupA = MappingSupAUI.DefaultValue;
			Items.Add(MappingSupAUI);

			// This call comes after all 21 items are added and every field holds its item's
			// default, so LoadJson sees a complete Items list. The same jsonData, including null,
			// is passed on unchanged.
			LoadJson(jsonData);
		}
	}
}
