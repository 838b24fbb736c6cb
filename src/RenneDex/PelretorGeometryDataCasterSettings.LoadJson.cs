/*
 * Restores the settings of one geometry-data casting step from a dynamic JSON object onto the
 * properties of this partial class, which inherits from PelretorSettings. A single method walks a
 * fixed list of keys. Each key that is present overwrites its property, and each absent key leaves
 * the property as it was, so loading merges over the current values. Enum-like and boolean entries
 * are assigned straight through dynamic conversion. Integer and float entries are first checked
 * against inclusive bounds published by matching UI objects. Out-of-range numbers are not clamped:
 * the property keeps its value and a warning goes to the shared logger.
 */
using Pelretor;

using SG = Pelretor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
	public partial class PelretorGeometryDataCasterSettings : PelretorSettings
	{
		/// <summary>
		/// Expects an object that offers both GetValue(name) and member access by the same name;
		/// each block below reads one key through both.
		/// </summary>
		protected void LoadJson(dynamic jsonData)
		{

			// A null document does nothing, so every property keeps its current value.
			if (jsonData == null)
				return;
			// The presence test uses GetValue; the value is then read through the dynamic member
			// and converted at run time to the property's type.
			if (jsonData.GetValue("MaterialChannel") != null)
			{
				MaterialChannel = jsonData.MaterialChannel;
			}

			if (jsonData.GetValue("OpacityChannel") != null)
			{
				OpacityChannel = jsonData.OpacityChannel;
			}

			if (jsonData.GetValue("OpacityChannelComponent") != null)
			{
				OpacityChannelComponent = jsonData.OpacityChannelComponent;
			}

			if (jsonData.GetValue("DitherType") != null)
			{
				DitherType = jsonData.DitherType;
			}

			if (jsonData.GetValue("FillMode") != null)
			{
				FillMode = jsonData.FillMode;
			}

			// Declaring val as int makes the dynamic value convert before the range test; the same
			// pattern repeats for every numeric key below.
			if (jsonData.GetValue("Dilation") != null)
			{
				int val = jsonData.Dilation;

				// Both bounds are inclusive. Suppose DilationUI allowed 0 to 10: a stored 10 is
				// taken, while 11 or -1 goes to the warning branch.
				if (val >= DilationUI.DefaultMinValue && val <= DilationUI.DefaultMaxValue)
				{
					Dilation = val;
				}
				else
				{
					// Nothing is assigned in this branch, so the value reported as default is
					// whatever Dilation held before this call, either its initial value or one set
					// by an earlier load.
					PelretorLogger.Instance.Log(Category.Warning, string.Format("Dilation: Invalid value {0}, using default value {1}", val, Dilation.ToString(System.Globalization.CultureInfo.InvariantCulture)));
				}
			}

			if (jsonData.GetValue("UseMultisampling") != null)
			{
				UseMultisampling = jsonData.UseMultisampling;
			}

			if (jsonData.GetValue("OutputPixelFormat") != null)
			{
				OutputPixelFormat = jsonData.OutputPixelFormat;
			}

			if (jsonData.GetValue("OutputImageFileFormat") != null)
			{
				OutputImageFileFormat = jsonData.OutputImageFileFormat;
			}

			if (jsonData.GetValue("OutputDDSCompressionType") != null)
			{
				OutputDDSCompressionType = jsonData.OutputDDSCompressionType;
			}

			if (jsonData.GetValue("GeometryDataFieldType") != null)
			{
				GeometryDataFieldType = jsonData.GeometryDataFieldType;
			}

			// Same inclusive check and keep-current-value rule, against GeometryDataFieldIndexUI's
			// bounds.
			if (jsonData.GetValue("GeometryDataFieldIndex") != null)
			{
				int val = jsonData.GeometryDataFieldIndex;

				if (val >= GeometryDataFieldIndexUI.DefaultMinValue && val <= GeometryDataFieldIndexUI.DefaultMaxValue)
				{
					GeometryDataFieldIndex = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, string.Format("GeometryDataFieldIndex: Invalid value {0}, using default value {1}", val, GeometryDataFieldIndex.ToString(System.Globalization.CultureInfo.InvariantCulture)));
				}
			}

			if (jsonData.GetValue("MappingLayerIndex") != null)
			{
				int val = jsonData.MappingLayerIndex;

				if (val >= MappingLayerIndexUI.DefaultMinValue && val <= MappingLayerIndexUI.DefaultMaxValue)
				{
					MappingLayerIndex = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, string.Format("MappingLayerIndex: Invalid value {0}, using default value {1}", val, MappingLayerIndex.ToString(System.Globalization.CultureInfo.InvariantCulture)));
				}
			}

			// Lower and upper mapping bounds for the R, G, B and A channels follow. Each Inf and
			// each Sup is tested only against its own UI range, independently of its partner.
			if (jsonData.GetValue("MappingInfR") != null)
			{
				float val = jsonData.MappingInfR;

				if (val >= MappingInfRUI.DefaultMinValue && val <= MappingInfRUI.DefaultMaxValue)
				{
					MappingInfR = val;
				}
				else
				{
					// The float messages format both numbers with the invariant culture, so the
					// decimal separator in the log does not change with the editor's locale.
					PelretorLogger.Instance.Log(Category.Warning, "MappingInfR: Invalid value " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MappingInfR.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}

			if (jsonData.GetValue("MappingSupR") != null)
			{
				float val = jsonData.MappingSupR;

				if (val >= MappingSupRUI.DefaultMinValue && val <= MappingSupRUI.DefaultMaxValue)
				{
					MappingSupR = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, "MappingSupR: Invalid value " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MappingSupR.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}

			if (jsonData.GetValue("MappingInfG") != null)
			{
				float val = jsonData.MappingInfG;

				if (val >= MappingInfGUI.DefaultMinValue && val <= MappingInfGUI.DefaultMaxValue)
				{
					MappingInfG = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, "MappingInfG: Invalid value " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MappingInfG.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}

			if (jsonData.GetValue("MappingSupG") != null)
			{
				float val = jsonData.MappingSupG;

				if (val >= MappingSupGUI.DefaultMinValue && val <= MappingSupGUI.DefaultMaxValue)
				{
					MappingSupG = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, "MappingSupG: Invalid value " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MappingSupG.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}

			if (jsonData.GetValue("MappingInfB") != null)
			{
				float val = jsonData.MappingInfB;

				if (val >= MappingInfBUI.DefaultMinValue && val <= MappingInfBUI.DefaultMaxValue)
				{
					MappingInfB = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, "MappingInfB: Invalid value " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MappingInfB.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}

			if (jsonData.GetValue("MappingSupB") != null)
			{
				float val = jsonData.MappingSupB;

				if (val >= MappingSupBUI.DefaultMinValue && val <= MappingSupBUI.DefaultMaxValue)
				{
					MappingSupB = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, "MappingSupB: Invalid value " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MappingSupB.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}

			if (jsonData.GetValue("MappingInfA") != null)
			{
				float val = jsonData.MappingInfA;

				if (val >= MappingInfAUI.DefaultMinValue && val <= MappingInfAUI.DefaultMaxValue)
				{
					MappingInfA = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, "MappingInfA: Invalid value " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MappingInfA.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}

			// The alpha upper bound follows the same rule; rejecting it leaves MappingSupA
			// unchanged and keeps every assignment already made earlier in this call.
			if (jsonData.GetValue("MappingSupA") != null)
			{
				float val = jsonData.MappingSupA;

				if (val >= MappingSupAUI.DefaultMinValue && val <= MappingSupAUI.DefaultMaxValue)
				{
					MappingSupA = val;
				}
				else
				{
					PelretorLogger.Instance.Log(Category.Warning, "MappingSupA: Invalid value " + val.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + MappingSupA.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}
		}
	}
}
