/*
 * Builds the billboard cloud settings group from an optional saved JSON object. Each option row
 * gets its own sub-object when the key is present (otherwise null), is linked back to this group
 * as its parent, seeds the matching property from the row's default, and is appended to Items.
 * Rows are appended in a fixed order, and that order is the order of Items. The foliage group is
 * added only when the JSON holds a FoliageSettings entry. The whole object then goes to LoadJson
 * once every row exists.
 */
using Pelretor;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        /// <summary>
        /// A non-null jsonData must be a JObject, because each presence check casts it and a
        /// different type would throw InvalidCastException.
        /// </summary>
        public PelretorBillboardCloudSettings(dynamic jsonData) : base("BillboardCloudSettings")
        {
            Visible = true;

            // The && short-circuits on null input before the cast runs. GetValue returns null for
            // a missing key, so the dynamic member access only happens when the key exists and the
            // row otherwise gets null.
            BillboardModeUI = new PelretorBillboardModeEx(jsonData != null && ((JObject)jsonData).GetValue("BillboardModeUI") != null ? jsonData.BillboardModeUI : null);
            BillboardModeUI.Parent = this;
            // Seeding from DefaultValue gives the property a value even when the JSON has no entry
            // for this row.
            BillboardMode = BillboardModeUI.DefaultValue;
            // The position in Items follows the order of these blocks, so reordering them reorders
            // the rows.
            Items.Add(BillboardModeUI);

            BillboardDensityUI = new PelretorBillboardDensityEx(jsonData != null && ((JObject)jsonData).GetValue("BillboardDensityUI") != null ? jsonData.BillboardDensityUI : null);
            BillboardDensityUI.Parent = this;
            BillboardDensity = BillboardDensityUI.DefaultValue;
            Items.Add(BillboardDensityUI);

            MaxPlaneCountUI = new PelretorMaxPlaneCountEx(jsonData != null && ((JObject)jsonData).GetValue("MaxPlaneCountUI") != null ? jsonData.MaxPlaneCountUI : null);
            MaxPlaneCountUI.Parent = this;
            MaxPlaneCount = MaxPlaneCountUI.DefaultValue;
            Items.Add(MaxPlaneCountUI);

            GeometricComplexityUI = new PelretorGeometricComplexityEx(jsonData != null && ((JObject)jsonData).GetValue("GeometricComplexityUI") != null ? jsonData.GeometricComplexityUI : null);
            GeometricComplexityUI.Parent = this;
            GeometricComplexity = GeometricComplexityUI.DefaultValue;
            Items.Add(GeometricComplexityUI);

            FavorVerticalPlanesUI = new PelretorFavorVerticalPlanesEx(jsonData != null && ((JObject)jsonData).GetValue("FavorVerticalPlanesUI") != null ? jsonData.FavorVerticalPlanesUI : null);
            FavorVerticalPlanesUI.Parent = this;
            FavorVerticalPlanes = FavorVerticalPlanesUI.DefaultValue;
            Items.Add(FavorVerticalPlanesUI);

            OpacityCutoffUI = new PelretorOpacityCutoffEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityCutoffUI") != null ? jsonData.OpacityCutoffUI : null);
            OpacityCutoffUI.Parent = this;
            OpacityCutoff = OpacityCutoffUI.DefaultValue;
            Items.Add(OpacityCutoffUI);

            OpacityChannelUI = new PelretorOpacityChannelEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelUI") != null ? jsonData.OpacityChannelUI : null);
            OpacityChannelUI.Parent = this;
            OpacityChannel = OpacityChannelUI.DefaultValue;
            Items.Add(OpacityChannelUI);

            OpacityChannelComponentUI = new PelretorOpacityChannelComponentEx(jsonData != null && ((JObject)jsonData).GetValue("OpacityChannelComponentUI") != null ? jsonData.OpacityChannelComponentUI : null);
            OpacityChannelComponentUI.Parent = this;
            OpacityChannelComponent = OpacityChannelComponentUI.DefaultValue;
            Items.Add(OpacityChannelComponentUI);

            TwoSidedUI = new PelretorTwoSidedEx(jsonData != null && ((JObject)jsonData).GetValue("TwoSidedUI") != null ? jsonData.TwoSidedUI : null);
            TwoSidedUI.Parent = this;
            TwoSided = TwoSidedUI.DefaultValue;
            Items.Add(TwoSidedUI);

            UseVisibilityWeightsUI = new PelretorUseVisibilityWeightsEx(jsonData != null && ((JObject)jsonData).GetValue("UseVisibilityWeightsUI") != null ? jsonData.UseVisibilityWeightsUI : null);
            UseVisibilityWeightsUI.Parent = this;
            UseVisibilityWeights = UseVisibilityWeightsUI.DefaultValue;
            Items.Add(UseVisibilityWeightsUI);

            // The up direction is split into three separate rows and properties, one per axis.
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

            // Unlike the rows above, this check calls GetValue through dynamic dispatch without a
            // cast. When the key is absent, FoliageSettings is not assigned here and no foliage
            // entry enters Items.
            if (jsonData != null && jsonData.GetValue("FoliageSettings") != null)
            {
                // The foliage group receives this object through its constructor instead of having
                // Parent set afterwards.
                FoliageSettings = new PelretorFoliageSettings(this, jsonData.FoliageSettings);
                Items.Add(FoliageSettings);
            }

            // Runs last so that every row already exists when the saved values are applied. With
            // null input it receives null.
            LoadJson(jsonData);
        }
    }
}
