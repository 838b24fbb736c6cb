/*
 * Builds the foliage group of billboard-cloud settings from saved JSON. Each of the eight options
 * follows the same four steps: build an editor item from its key in the JSON, point the item back
 * at this group, copy the item's default into the matching stored value, then add the item to
 * Items. LoadJson runs once at the end, over the whole JSON object.
 */
using Pelretor.Unity.EditorPlugin;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEngine;

namespace RenneDex {

    public partial class PelretorFoliageSettings : PelretorSettings {

        /// <summary>
        /// jsonData may be null, and then every item is built from null. Any non-null value is cast
        /// to JObject, so it must be a JObject at run time or the cast throws.
        /// </summary>
        public PelretorFoliageSettings(PelretorBillboardCloudSettings parent, dynamic jsonData) : base("FoliageSettings") {
            this.Parent = parent;
            this.Visible = true;
            // JObject.GetValue returns null for a missing key, so an item whose key is absent from
            // the saved data is built from null instead of a missing sub-object.
            MaintainLeafConnectionsUI = new PelretorMaintainLeafConnectionsEx(jsonData != null && ((JObject)jsonData).GetValue("MaintainLeafConnectionsUI") != null ? jsonData.MaintainLeafConnectionsUI : null);
            // The back-reference is set after construction, so the item's constructor cannot rely
            // on Parent.
            MaintainLeafConnectionsUI.Parent = this;
            // The stored value starts as the item's default, so this line must come after the item
            // is constructed; the same order holds for the seven options that follow.
            MaintainLeafConnections = MaintainLeafConnectionsUI.DefaultValue;
            Items.Add(MaintainLeafConnectionsUI);
            SeparateTrunkAndFoliageUI = new PelretorSeparateTrunkAndFoliageEx(jsonData != null && ((JObject)jsonData).GetValue("SeparateTrunkAndFoliageUI") != null ? jsonData.SeparateTrunkAndFoliageUI : null);
            SeparateTrunkAndFoliageUI.Parent = this;
            SeparateTrunkAndFoliage = SeparateTrunkAndFoliageUI.DefaultValue;
            Items.Add(SeparateTrunkAndFoliageUI);
            SeparateFoliageMaterialsUI = new PelretorSeparateFoliageMaterialsEx(jsonData != null && ((JObject)jsonData).GetValue("SeparateFoliageMaterialsUI") != null ? jsonData.SeparateFoliageMaterialsUI : null);
            SeparateFoliageMaterialsUI.Parent = this;
            SeparateFoliageMaterials = SeparateFoliageMaterialsUI.DefaultValue;
            Items.Add(SeparateFoliageMaterialsUI);
            SeparateFoliageTriangleRatioUI = new PelretorSeparateFoliageTriangleRatioEx(jsonData != null && ((JObject)jsonData).GetValue("SeparateFoliageTriangleRatioUI") != null ? jsonData.SeparateFoliageTriangleRatioUI : null);
            SeparateFoliageTriangleRatioUI.Parent = this;
            SeparateFoliageTriangleRatio = SeparateFoliageTriangleRatioUI.DefaultValue;
            Items.Add(SeparateFoliageTriangleRatioUI);
            SeparateFoliageTriangleThresholdUI = new PelretorSeparateFoliageTriangleThresholdEx(jsonData != null && ((JObject)jsonData).GetValue("SeparateFoliageTriangleThresholdUI") != null ? jsonData.SeparateFoliageTriangleThresholdUI : null);
            SeparateFoliageTriangleThresholdUI.Parent = this;
            SeparateFoliageTriangleThreshold = SeparateFoliageTriangleThresholdUI.DefaultValue;
            Items.Add(SeparateFoliageTriangleThresholdUI);
            SeparateFoliageAreaThresholdUI = new PelretorSeparateFoliageAreaThresholdEx(jsonData != null && ((JObject)jsonData).GetValue("SeparateFoliageAreaThresholdUI") != null ? jsonData.SeparateFoliageAreaThresholdUI : null);
            SeparateFoliageAreaThresholdUI.Parent = this;
            SeparateFoliageAreaThreshold = SeparateFoliageAreaThresholdUI.DefaultValue;
            Items.Add(SeparateFoliageAreaThresholdUI);
            SeparateFoliageSizeThresholdUI = new PelretorSeparateFoliageSizeThresholdEx(jsonData != null && ((JObject)jsonData).GetValue("SeparateFoliageSizeThresholdUI") != null ? jsonData.SeparateFoliageSizeThresholdUI : null);
            SeparateFoliageSizeThresholdUI.Parent = this;
            SeparateFoliageSizeThreshold = SeparateFoliageSizeThresholdUI.DefaultValue;
            Items.Add(SeparateFoliageSizeThresholdUI);
            TrunkReductionRatioUI = new PelretorTrunkReductionRatioEx(jsonData != null && ((JObject)jsonData).GetValue("TrunkReductionRatioUI") != null ? jsonData.TrunkReductionRatioUI : null);
            TrunkReductionRatioUI.Parent = this;
            TrunkReductionRatio = TrunkReductionRatioUI.DefaultValue;
            Items.Add(TrunkReductionRatioUI);
            // LoadJson runs after all eight defaults are copied, so whatever it assigns is not
            // overwritten by those defaults.
            LoadJson(jsonData);
        }
    }
}
