/*
 * Builds the settings group for an impostor made from a single view by creating one option item
 * per setting, in a fixed order. For each option, the constructor passes the item the matching
 * sub-object from the saved JSON, or null when there is no JSON or the key is absent. It then sets
 * the item's Parent to this group, copies the item's DefaultValue into the group's own property
 * and appends the item to Items. Only after all twelve items exist does it call LoadJson with the
 * same data.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        /// <summary>
        /// jsonData must be null or a JObject, because every check below casts it to JObject and
        /// any other non-null value makes that cast throw.
        /// </summary>
        public PelretorImpostorFromSingleViewSettings(dynamic jsonData) : base("ImpostorFromSingleViewSettings")
        {
            Visible = true;
            // The && short-circuits, so the cast and GetValue run only when jsonData is non-null,
            // and GetValue yields null for a missing key. For example, JSON without a
            // UseTightFittingUI key leads to new PelretorUseTightFittingEx(null), the same as
            // passing no JSON at all.
            this.UseTightFittingUI = new PelretorUseTightFittingEx(jsonData != null && ((JObject)jsonData).GetValue("UseTightFittingUI") != null ? jsonData.UseTightFittingUI : null);
            // Parent is set straight after construction, before the item is read or added, so the
            // item is linked to this group by the time anything else touches it.
            this.UseTightFittingUI.Parent = this;
            // The group's property starts from the item's DefaultValue, whatever the item took
            // from its JSON, and this copy is made before LoadJson runs.
            this.UseTightFitting = this.UseTightFittingUI.DefaultValue;
            // The order of these blocks is the order in which items are appended to Items.
            this.Items.Add(this.UseTightFittingUI);
            this.TightFittingDepthOffsetUI = new PelretorTightFittingDepthOffsetEx(jsonData != null && ((JObject)jsonData).GetValue("TightFittingDepthOffsetUI") != null ? jsonData.TightFittingDepthOffsetUI : null);
            this.TightFittingDepthOffsetUI.Parent = this;
            this.TightFittingDepthOffset = this.TightFittingDepthOffsetUI.DefaultValue;
            this.Items.Add(this.TightFittingDepthOffsetUI);
            this.TwoSidedUI = new PelretorTwoSidedEx(jsonData != null && ((JObject)jsonData).GetValue("TwoSidedUI") != null ? jsonData.TwoSidedUI : null);
            this.TwoSidedUI.Parent = this;
            this.TwoSided = this.TwoSidedUI.DefaultValue;
            this.Items.Add(this.TwoSidedUI);
            // The view direction is held as three separate scalar items, X, Y and Z, each built
            // and defaulted on its own.
            this.ViewDirectionXUI = new PelretorViewDirectionXEx(jsonData != null && ((JObject)jsonData).GetValue("ViewDirectionXUI") != null ? jsonData.ViewDirectionXUI : null);
            this.ViewDirectionXUI.Parent = this;
            this.ViewDirectionX = this.ViewDirectionXUI.DefaultValue;
            this.Items.Add(this.ViewDirectionXUI);
            this.ViewDirectionYUI = new PelretorViewDirectionYEx(jsonData != null && ((JObject)jsonData).GetValue("ViewDirectionYUI") != null ? jsonData.ViewDirectionYUI : null);
            this.ViewDirectionYUI.Parent = this;
            this.ViewDirectionY = this.ViewDirectionYUI.DefaultValue;
            this.Items.Add(this.ViewDirectionYUI);
            this.ViewDirectionZUI = new PelretorViewDirectionZEx(jsonData != null && ((JObject)jsonData).GetValue("ViewDirectionZUI") != null ? jsonData.ViewDirectionZUI : null);
            this.ViewDirectionZUI.Parent = this;
            this.ViewDirectionZ = this.ViewDirectionZUI.DefaultValue;
            this.Items.Add(this.ViewDirectionZUI);
            this.TexCoordPaddingUI = new PelretorTexCoordPaddingEx(jsonData != null && ((JObject)jsonData).GetValue("TexCoordPaddingUI") != null ? jsonData.TexCoordPaddingUI : null);
            this.TexCoordPaddingUI.Parent = this;
            this.TexCoordPadding = this.TexCoordPaddingUI.DefaultValue;
            this.Items.Add(this.TexCoordPaddingUI);
            // This flag item is built before the radius and centre items that share its name, and
            // those items are still created and defaulted whatever the flag holds.
            this.UseOverrideCenterAndRadiusUI = new PelretorUseOverrideCenterAndRadiusEx(jsonData != null && ((JObject)jsonData).GetValue("UseOverrideCenterAndRadiusUI") != null ? jsonData.UseOverrideCenterAndRadiusUI : null);
            this.UseOverrideCenterAndRadiusUI.Parent = this;
            this.UseOverrideCenterAndRadius = this.UseOverrideCenterAndRadiusUI.DefaultValue;
            this.Items.Add(this.UseOverrideCenterAndRadiusUI);
            this.OverrideRadiusUI = new PelretorOverrideRadiusEx(jsonData != null && ((JObject)jsonData).GetValue("OverrideRadiusUI") != null ? jsonData.OverrideRadiusUI : null);
            this.OverrideRadiusUI.Parent = this;
            this.OverrideRadius = this.OverrideRadiusUI.DefaultValue;
            this.Items.Add(this.OverrideRadiusUI);
            this.OverrideCenterXUI = new PelretorOverrideCenterXEx(jsonData != null && ((JObject)jsonData).GetValue("OverrideCenterXUI") != null ? jsonData.OverrideCenterXUI : null);
            this.OverrideCenterXUI.Parent = this;
            this.OverrideCenterX = this.OverrideCenterXUI.DefaultValue;
            this.Items.Add(this.OverrideCenterXUI);
            this.OverrideCenterYUI = new PelretorOverrideCenterYEx(jsonData != null && ((JObject)jsonData).GetValue("OverrideCenterYUI") != null ? jsonData.OverrideCenterYUI : null);
            this.OverrideCenterYUI.Parent = this;
            this.OverrideCenterY = this.OverrideCenterYUI.DefaultValue;
            this.Items.Add(this.OverrideCenterYUI);
            this.OverrideCenterZUI = new PelretorOverrideCenterZEx(jsonData != null && ((JObject)jsonData).GetValue("OverrideCenterZUI") != null ? jsonData.OverrideCenterZUI : null);
            this.OverrideCenterZUI.Parent = this;
            this.OverrideCenterZ = this.OverrideCenterZUI.DefaultValue;
            this.Items.Add(this.OverrideCenterZUI);
            // This call comes last, so every item already exists and has its Parent set when it
            // runs. It receives the same jsonData, null included.
            LoadJson(jsonData);
        }
    }
}
