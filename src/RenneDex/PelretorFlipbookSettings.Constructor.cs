/*
 * Builds a settings group of thirteen option controls for flipbook rendering from optional JSON.
 * The constructor creates each control from its own sub-object of the JSON when one exists, links
 * it back to this group, copies the control's DefaultValue into the matching property and adds it
 * to Items. Items therefore holds the controls in the order written here. After all controls
 * exist, LoadJson receives the whole JSON object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData must be null or a JObject; any other non-null value fails the casts below with
        /// an InvalidCastException.
        /// </summary>
        public PelretorFlipbookSettings(dynamic jsonData) : base("FlipbookSettings")
        {
            Visible = true;

            // GetValue returns null when the key is missing, so the control gets null both when
            // jsonData is null and when the object lacks "NumberOfViewsUI"; the && short-circuit
            // keeps the cast from running on a null jsonData.
            NumberOfViewsUI = new PelretorNumberOfViewsEx(jsonData != null && ((JObject)jsonData).GetValue("NumberOfViewsUI") != null ? jsonData.NumberOfViewsUI : null);
            NumberOfViewsUI.Parent = this;
            // The property starts at the control's default rather than at a value read straight
            // from the JSON; the same create, parent, default and add sequence repeats for every
            // option below.
            NumberOfViews = NumberOfViewsUI.DefaultValue;
            Items.Add(NumberOfViewsUI);
            ViewDirectionXUI = new PelretorViewDirectionXEx(jsonData != null && ((JObject)jsonData).GetValue("ViewDirectionXUI") != null ? jsonData.ViewDirectionXUI : null);
            ViewDirectionXUI.Parent = this;
            ViewDirectionX = ViewDirectionXUI.DefaultValue;
            Items.Add(ViewDirectionXUI);
            ViewDirectionYUI = new PelretorViewDirectionYEx(jsonData != null && ((JObject)jsonData).GetValue("ViewDirectionYUI") != null ? jsonData.ViewDirectionYUI : null);
            ViewDirectionYUI.Parent = this;
            ViewDirectionY = ViewDirectionYUI.DefaultValue;
            Items.Add(ViewDirectionYUI);
            ViewDirectionZUI = new PelretorViewDirectionZEx(jsonData != null && ((JObject)jsonData).GetValue("ViewDirectionZUI") != null ? jsonData.ViewDirectionZUI : null);
            ViewDirectionZUI.Parent = this;
            ViewDirectionZ = ViewDirectionZUI.DefaultValue;
            Items.Add(ViewDirectionZUI);
            UpVectorXUI = new PelretorUpVectorXEx(jsonData != null && ((JObject)jsonData).GetValue("UpVectorXUI") != null ? jsonData.UpVectorXUI : null);
            UpVectorXUI.Parent = this;
            UpVectorX = UpVectorXUI.DefaultValue;
            Items.Add(UpVectorXUI);
            UpVectorYUI = new PelretorUpVectorYEx(jsonData != null && ((JObject)jsonData).GetValue("UpVectorYUI") != null ? jsonData.UpVectorYUI : null);
            UpVectorYUI.Parent = this;
            UpVectorY = UpVectorYUI.DefaultValue;
            Items.Add(UpVectorYUI);
            UpVectorZUI = new PelretorUpVectorZEx(jsonData != null && ((JObject)jsonData).GetValue("UpVectorZUI") != null ? jsonData.UpVectorZUI : null);
            UpVectorZUI.Parent = this;
            UpVectorZ = UpVectorZUI.DefaultValue;
            Items.Add(UpVectorZUI);
            // Columns and rows are separate options here; nothing in this constructor checks them
            // against NumberOfViews or against each other.
            NumberOfColumnsUI = new PelretorNumberOfColumnsEx(jsonData != null && ((JObject)jsonData).GetValue("NumberOfColumnsUI") != null ? jsonData.NumberOfColumnsUI : null);
            NumberOfColumnsUI.Parent = this;
            NumberOfColumns = NumberOfColumnsUI.DefaultValue;
            Items.Add(NumberOfColumnsUI);
            NumberOfRowsUI = new PelretorNumberOfRowsEx(jsonData != null && ((JObject)jsonData).GetValue("NumberOfRowsUI") != null ? jsonData.NumberOfRowsUI : null);
            NumberOfRowsUI.Parent = this;
            NumberOfRows = NumberOfRowsUI.DefaultValue;
            Items.Add(NumberOfRowsUI);
            FlipRowColumnOrderUI = new PelretorFlipRowColumnOrderEx(jsonData != null && ((JObject)jsonData).GetValue("FlipRowColumnOrderUI") != null ? jsonData.FlipRowColumnOrderUI : null);
            FlipRowColumnOrderUI.Parent = this;
            FlipRowColumnOrder = FlipRowColumnOrderUI.DefaultValue;
            Items.Add(FlipRowColumnOrderUI);
            OutputEachViewSeparatelyUI = new PelretorOutputEachViewSeparatelyEx(jsonData != null && ((JObject)jsonData).GetValue("OutputEachViewSeparatelyUI") != null ? jsonData.OutputEachViewSeparatelyUI : null);
            OutputEachViewSeparatelyUI.Parent = this;
            OutputEachViewSeparately = OutputEachViewSeparatelyUI.DefaultValue;
            Items.Add(OutputEachViewSeparatelyUI);
            // As with the other options, a missing "OverrideFlipbookTextureWidthUI" key means the
            // control is built from null and supplies its own default.
            OverrideFlipbookTextureWidthUI = new PelretorOverrideFlipbookTextureWidthEx(jsonData != null && ((JObject)jsonData).GetValue("OverrideFlipbookTextureWidthUI") != null ? jsonData.OverrideFlipbookTextureWidthUI : null);
            OverrideFlipbookTextureWidthUI.Parent = this;
            OverrideFlipbookTextureWidth = OverrideFlipbookTextureWidthUI.DefaultValue;
            Items.Add(OverrideFlipbookTextureWidthUI);
            PivotAroundOriginUI = new PelretorPivotAroundOriginEx(jsonData != null && ((JObject)jsonData).GetValue("PivotAroundOriginUI") != null ? jsonData.PivotAroundOriginUI : null);
            PivotAroundOriginUI.Parent = this;
            PivotAroundOrigin = PivotAroundOriginUI.DefaultValue;
            Items.Add(PivotAroundOriginUI);
            // Runs after every property holds its control's default, so any value LoadJson assigns
            // is not overwritten by those defaults; it receives null when jsonData is null.
            LoadJson(jsonData);
        }
    }
}
