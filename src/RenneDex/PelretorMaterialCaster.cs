/*
 * Holds the options of one texture-baking step whose kind is fixed by MaterialCasterType. The
 * typed option object of that kind is the one in use, and Settings and the inherited Items list
 * point to it as well. Instances come either from a kind plus a channel name, after which
 * SetTemplateOverrides stamps fixed defaults onto some kinds, or from parsed JSON, where LoadJson
 * infers the kind from which property name is present. SaveJson writes the active kind's options
 * under that same property name, so its output can be read back by the JSON constructor. CreateUI
 * has each option UI object of the active kind build its row with this node as parent, then
 * attaches the node to the parent tree item or detaches it depending on whether it has children.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;

namespace RenneDex
{
    /// <summary>
    /// This is a tree view item in its own right, since it is passed to TreeViewItem.AddChild. The
    /// inherited displayName that both constructors set is therefore the label the editor tree
    /// shows for this step.
    /// </summary>
    public class PelretorMaterialCaster : PelretorSettings
    {
        /// <summary>
        /// Both constructors store the pipeline given to them. DeepCopy takes the pipeline for the
        /// copy as a parameter instead of reusing this value.
        /// </summary>
        public EPelretorPipeline PipelineType { get; set; }
        /// <summary>
        /// The pipeline this caster was added to, set by the pipeline when it adds the caster.
        /// </summary>
        public PelretorPipeline Pipeline { get; set; }
        /// <summary>
        /// Selects which of the eight typed option properties below is in use, and every
        /// dispatching method compares against it. A value matching none of the eight makes
        /// MaterialChannelName return an empty string and SaveJson return an empty object.
        /// </summary>
        public EPelretorMaterialCaster MaterialCasterType { get; set; }

        /// <summary>
        /// Set by the first constructor and carried into copies by DeepCopy. The JSON constructor
        /// leaves it unset because LoadJson reads no menu path.
        /// </summary>
        public string MenuPath { get; set; }
        /// <summary>
        /// Nothing in this class assigns it. However, SetTemplateOverrides returns without changes
        /// whenever it is non-empty, so a caster with a file path keeps whatever channel and
        /// visibility values it already has.
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// Same instance as the typed property of the active kind, typed as the common base so
        /// Reset and the Items list can use it without knowing the kind. Only the constructors set
        /// it, and it stays null if MaterialCasterType matches none of the eight kinds.
        /// </summary>
        public PelretorSettings Settings { get; set; }
        /// <summary>
        /// Plain enum member name, so a ColorCaster gives "ColorCaster" with no spaces, unlike the
        /// nicified text in the display name.
        /// </summary>
        public string MaterialCasterName { get { return MaterialCasterType.ToString(); } }
        /// <summary>
        /// Reads the channel from whichever typed object the kind selects, so it reflects the
        /// object's current MaterialChannel rather than the name given to the constructor. For
        /// example, a compute caster created with a channel name and then given BaseMap by
        /// SetTemplateOverrides reports BaseMap here.
        /// </summary>
        public string MaterialChannelName
        {
            get
            {
                // The chain tests the kinds in declaration order. Only the matching branch
                // dereferences its typed object, so the other seven may be null without harm here.
                if (MaterialCasterType == EPelretorMaterialCaster.ColorCaster)
                { return ColorCasterSettings.MaterialChannel; }
                else if (MaterialCasterType == EPelretorMaterialCaster.OpacityCaster)
                { return OpacityCasterSettings.MaterialChannel; }
                else if (MaterialCasterType == EPelretorMaterialCaster.NormalCaster)
                { return NormalCasterSettings.MaterialChannel; }
                else if (MaterialCasterType == EPelretorMaterialCaster.DisplacementCaster)
                { return DisplacementCasterSettings.MaterialChannel; }
                else if (MaterialCasterType == EPelretorMaterialCaster.AmbientOcclusionCaster)
                { return AmbientOcclusionCasterSettings.MaterialChannel; }
                else if (MaterialCasterType == EPelretorMaterialCaster.GeometryDataCaster)
                { return GeometryDataCasterSettings.MaterialChannel; }
                else if (MaterialCasterType == EPelretorMaterialCaster.VertexColorCaster)
                { return VertexColorCasterSettings.MaterialChannel; }
                else if (MaterialCasterType == EPelretorMaterialCaster.ComputeCaster)
                { return ComputeCasterSettings.MaterialChannel; }
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// There is one property per kind. The first constructor sets only the one matching
        /// MaterialCasterType, while LoadJson can set several when the JSON holds more than one
        /// kind's property.
        /// </summary>
        public PelretorColorCasterSettings ColorCasterSettings { get; set; }
        public PelretorOpacityCasterSettings OpacityCasterSettings { get; set; }
        public PelretorNormalCasterSettings NormalCasterSettings { get; set; }
        public PelretorDisplacementCasterSettings DisplacementCasterSettings { get; set; }
        public PelretorAmbientOcclusionCasterSettings AmbientOcclusionCasterSettings { get; set; }
        public PelretorGeometryDataCasterSettings GeometryDataCasterSettings { get; set; }
        public PelretorVertexColorCasterSettings VertexColorCasterSettings { get; set; }
        public PelretorComputeCasterSettings ComputeCasterSettings { get; set; }

        /// <summary>
        /// Builds a fresh option object for the given kind, so every option other than the channel
        /// starts at whatever that type's parameterless constructor sets. With
        /// allowMaterialChannelOverride false, SetTemplateOverrides still applies its opacity and
        /// visibility defaults but keeps materialChannelName.
        /// </summary>
        public PelretorMaterialCaster(EPelretorPipeline pipelineType, EPelretorMaterialCaster materialCasterType, string materialChannelName, string menuPath, bool allowMaterialChannelOverride = true) : base("")
        {
            // Only the pipeline, menu path, kind and channel name come from the arguments;
            // everything else on this node is inherited or set by the kind block.
            this.PipelineType = pipelineType;
            this.MenuPath = menuPath;
            this.Visible = true;
            this.MaterialCasterType = materialCasterType;

            // The eight blocks below differ only in kind. Each one creates the typed object, gives
            // it the channel, points its Parent back to this caster, mirrors it into Settings and
            // Items, and builds the tree label.
            if(this.MaterialCasterType == EPelretorMaterialCaster.ColorCaster)
            {
                ColorCasterSettings = new PelretorColorCasterSettings();
                ColorCasterSettings.MaterialChannel = materialChannelName;
                ColorCasterSettings.Parent = this;
                this.Settings = ColorCasterSettings;
                // Items receives the same instance as Settings, so the typed property, Settings
                // and Items all refer to one object, and a change made through any of them is seen
                // through the others.
                Items.Add(Settings);
                // NicifyVariableName inserts spaces at the capitals, so a color caster gets "Color
                // Caster - " followed by whatever GetMappedMaterialChannelName returns for the
                // channel.
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("ColorCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(ColorCasterSettings.MaterialChannel);
            }
            // These are separate ifs rather than else-ifs, but the kind is assigned once above and
            // never changes inside them, so at most one block runs.
            if(this.MaterialCasterType == EPelretorMaterialCaster.OpacityCaster)
            {
                OpacityCasterSettings = new PelretorOpacityCasterSettings();
                OpacityCasterSettings.MaterialChannel = materialChannelName;
                OpacityCasterSettings.Parent = this;
                this.Settings = OpacityCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("OpacityCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(OpacityCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.NormalCaster)
            {
                NormalCasterSettings = new PelretorNormalCasterSettings();
                NormalCasterSettings.MaterialChannel = materialChannelName;
                NormalCasterSettings.Parent = this;
                this.Settings = NormalCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("NormalCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(NormalCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.DisplacementCaster)
            {
                DisplacementCasterSettings = new PelretorDisplacementCasterSettings();
                DisplacementCasterSettings.MaterialChannel = materialChannelName;
                DisplacementCasterSettings.Parent = this;
                this.Settings = DisplacementCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("DisplacementCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(DisplacementCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.AmbientOcclusionCaster)
            {
                AmbientOcclusionCasterSettings = new PelretorAmbientOcclusionCasterSettings();
                AmbientOcclusionCasterSettings.MaterialChannel = materialChannelName;
                AmbientOcclusionCasterSettings.Parent = this;
                this.Settings = AmbientOcclusionCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("AmbientOcclusionCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(AmbientOcclusionCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.GeometryDataCaster)
            {
                GeometryDataCasterSettings = new PelretorGeometryDataCasterSettings();
                GeometryDataCasterSettings.MaterialChannel = materialChannelName;
                GeometryDataCasterSettings.Parent = this;
                this.Settings = GeometryDataCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("GeometryDataCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(GeometryDataCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.VertexColorCaster)
            {
                VertexColorCasterSettings = new PelretorVertexColorCasterSettings();
                VertexColorCasterSettings.MaterialChannel = materialChannelName;
                VertexColorCasterSettings.Parent = this;
                this.Settings = VertexColorCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("VertexColorCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(VertexColorCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.ComputeCaster)
            {
                ComputeCasterSettings = new PelretorComputeCasterSettings();
                ComputeCasterSettings.MaterialChannel = materialChannelName;
                ComputeCasterSettings.Parent = this;
                this.Settings = ComputeCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("ComputeCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(ComputeCasterSettings.MaterialChannel);
            }

            // Runs last so the defaults land on the object just created. FilePath is still null at
            // this point, so the early return inside SetTemplateOverrides never triggers from this
            // call.
            this.SetTemplateOverrides(allowMaterialChannelOverride);
        }

        /// <summary>
        /// Rebuilds a caster from an object shaped like SaveJson's output. Because jsonData is
        /// dynamic, member reads such as jsonData.ColorCasterSettings are resolved at run time
        /// against the JObject. MenuPath and FilePath are not restored, and SetTemplateOverrides is
        /// not called, so no template defaults are stamped over what the typed constructors read.
        /// </summary>
        public PelretorMaterialCaster(EPelretorPipeline pipelineType, dynamic jsonData) : base("")
        {
            this.PipelineType = pipelineType;
            this.Visible = true;

            // Must run before the kind checks below because it is what sets MaterialCasterType.
            // When jsonData is null or holds none of the eight property names, the kind keeps its
            // enum default.
            LoadJson(jsonData);

            // Each block builds the typed object again from the same JSON section, replacing the
            // one LoadJson built, and wires Parent, Settings, Items and the label to this new
            // instance.
            if(this.MaterialCasterType == EPelretorMaterialCaster.ColorCaster)
            {
                // The member read returns the nested section that SaveJsonColorCaster wrote under
                // this name.
                ColorCasterSettings = new PelretorColorCasterSettings(jsonData.ColorCasterSettings);
                ColorCasterSettings.Parent = this;
                this.Settings = ColorCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("ColorCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(ColorCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.OpacityCaster)
            {
                OpacityCasterSettings = new PelretorOpacityCasterSettings(jsonData.OpacityCasterSettings);
                OpacityCasterSettings.Parent = this;
                this.Settings = OpacityCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("OpacityCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(OpacityCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.NormalCaster)
            {
                NormalCasterSettings = new PelretorNormalCasterSettings(jsonData.NormalCasterSettings);
                NormalCasterSettings.Parent = this;
                this.Settings = NormalCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("NormalCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(NormalCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.DisplacementCaster)
            {
                DisplacementCasterSettings = new PelretorDisplacementCasterSettings(jsonData.DisplacementCasterSettings);
                DisplacementCasterSettings.Parent = this;
                this.Settings = DisplacementCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("DisplacementCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(DisplacementCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.AmbientOcclusionCaster)
            {
                AmbientOcclusionCasterSettings = new PelretorAmbientOcclusionCasterSettings(jsonData.AmbientOcclusionCasterSettings);
                AmbientOcclusionCasterSettings.Parent = this;
                this.Settings = AmbientOcclusionCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("AmbientOcclusionCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(AmbientOcclusionCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.GeometryDataCaster)
            {
                GeometryDataCasterSettings = new PelretorGeometryDataCasterSettings(jsonData.GeometryDataCasterSettings);
                GeometryDataCasterSettings.Parent = this;
                this.Settings = GeometryDataCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("GeometryDataCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(GeometryDataCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.VertexColorCaster)
            {
                VertexColorCasterSettings = new PelretorVertexColorCasterSettings(jsonData.VertexColorCasterSettings);
                VertexColorCasterSettings.Parent = this;
                this.Settings = VertexColorCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("VertexColorCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(VertexColorCasterSettings.MaterialChannel);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.ComputeCaster)
            {
                ComputeCasterSettings = new PelretorComputeCasterSettings(jsonData.ComputeCasterSettings);
                ComputeCasterSettings.Parent = this;
                this.Settings = ComputeCasterSettings;
                Items.Add(Settings);
                this.displayName = UnityEditor.ObjectNames.NicifyVariableName("ComputeCaster") + " - " + PelretorMaterialChannelMapping.GetMappedMaterialChannelName(ComputeCasterSettings.MaterialChannel);
            }
        }

        /// <summary>
        /// Carries over only the kind, the current channel name and the menu path. The new typed
        /// object starts from its own defaults and FilePath is left null. Because
        /// allowMaterialChannelOverride defaults to true, a copied displacement, occlusion,
        /// geometry-data, vertex-color or compute caster gets its template channel name rather than
        /// the channel read here.
        /// </summary>
        public PelretorMaterialCaster DeepCopy(EPelretorPipeline pipelineType)
        {
            return new PelretorMaterialCaster(pipelineType, this.MaterialCasterType, this.MaterialChannelName, this.MenuPath);
        }

        /// <summary>
        /// Produces an object with a single property named after the active kind, such as
        /// {"NormalCasterSettings": {...}} for a normal caster, which is the key LoadJson looks
        /// for. serializeUIComponents is only forwarded to the typed object's own SaveJson. A kind
        /// matching none of the eight yields an empty object, which LoadJson treats as carrying no
        /// kind.
        /// </summary>
        public JObject SaveJson(bool serializeUIComponents)
        {
            // The branches cover the same kinds, in the same order, as the property names LoadJson
            // checks.
            if(this.MaterialCasterType == EPelretorMaterialCaster.ColorCaster)
            {
                return SaveJsonColorCaster(serializeUIComponents);
            }
            else if(this.MaterialCasterType == EPelretorMaterialCaster.OpacityCaster)
            {
                return SaveJsonOpacityCaster(serializeUIComponents);
            }
            else if(this.MaterialCasterType == EPelretorMaterialCaster.NormalCaster)
            {
                return SaveJsonNormalCaster(serializeUIComponents);
            }
            else if(this.MaterialCasterType == EPelretorMaterialCaster.DisplacementCaster)
            {
                return SaveJsonDisplacementCaster(serializeUIComponents);
            }
            else if(this.MaterialCasterType == EPelretorMaterialCaster.AmbientOcclusionCaster)
            {
                return SaveJsonAmbientOcclusionCaster(serializeUIComponents);
            }
            else if(this.MaterialCasterType == EPelretorMaterialCaster.GeometryDataCaster)
            {
                return SaveJsonGeometryDataCaster(serializeUIComponents);
            }
            else if(this.MaterialCasterType == EPelretorMaterialCaster.VertexColorCaster)
            {
                return SaveJsonVertexColorCaster(serializeUIComponents);
            }
            else if(this.MaterialCasterType == EPelretorMaterialCaster.ComputeCaster)
            {
                return SaveJsonComputeCaster(serializeUIComponents);
            }
            else
                return new JObject();
        }

        /// <summary>
        /// Assigning a member on a dynamic JObject adds a property of that name, so the member name
        /// here fixes the JSON key. It must stay identical to the string LoadJson passes to
        /// GetValue, or saved casters will not be recognised on load.
        /// </summary>
        protected JObject SaveJsonColorCaster(bool serializeUIComponents)
        {
            dynamic outputData = new JObject();
            outputData.ColorCasterSettings = ColorCasterSettings.SaveJson(serializeUIComponents);
            return outputData;
        }

        protected JObject SaveJsonOpacityCaster(bool serializeUIComponents)
        {
            dynamic outputData = new JObject();
            outputData.OpacityCasterSettings = OpacityCasterSettings.SaveJson(serializeUIComponents);
            return outputData;
        }

        protected JObject SaveJsonNormalCaster(bool serializeUIComponents)
        {
            dynamic outputData = new JObject();
            outputData.NormalCasterSettings = NormalCasterSettings.SaveJson(serializeUIComponents);
            return outputData;
        }

        protected JObject SaveJsonDisplacementCaster(bool serializeUIComponents)
        {
            dynamic outputData = new JObject();
            outputData.DisplacementCasterSettings = DisplacementCasterSettings.SaveJson(serializeUIComponents);
            return outputData;
        }

        protected JObject SaveJsonAmbientOcclusionCaster(bool serializeUIComponents)
        {
            dynamic outputData = new JObject();
            outputData.AmbientOcclusionCasterSettings = AmbientOcclusionCasterSettings.SaveJson(serializeUIComponents);
            return outputData;
        }

        protected JObject SaveJsonGeometryDataCaster(bool serializeUIComponents)
        {
            dynamic outputData = new JObject();
            outputData.GeometryDataCasterSettings = GeometryDataCasterSettings.SaveJson(serializeUIComponents);
            return outputData;
        }

        protected JObject SaveJsonVertexColorCaster(bool serializeUIComponents)
        {
            dynamic outputData = new JObject();
            outputData.VertexColorCasterSettings = VertexColorCasterSettings.SaveJson(serializeUIComponents);
            return outputData;
        }

        /// <summary>
        /// Called only through SaveJson for the compute kind, whose typed object the constructors
        /// set before any save can happen.
        /// </summary>
        protected JObject SaveJsonComputeCaster(bool serializeUIComponents)
        {
            dynamic outputData = new JObject();
            outputData.ComputeCasterSettings = ComputeCasterSettings.SaveJson(serializeUIComponents);
            return outputData;
        }

        /// <summary>
        /// Reads the kind from which of the eight property names the object holds, checking them in
        /// a fixed order and overwriting MaterialCasterType on each hit, so the last match wins.
        /// For example, an object with both ColorCasterSettings and NormalCasterSettings loads as a
        /// normal caster, yet both typed objects are built.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            // A null input leaves the kind and all typed objects untouched. Without this return,
            // calling GetValue through a null dynamic reference would throw at run time.
            if(jsonData == null)
            {
                return;
            }

            // GetValue returns null when the property is missing, so each test checks which key is
            // present.
            if(jsonData.GetValue("ColorCasterSettings") != null)
            {
                this.MaterialCasterType = EPelretorMaterialCaster.ColorCaster;
                ColorCasterSettings = new PelretorColorCasterSettings(jsonData.ColorCasterSettings);
            }

            if(jsonData.GetValue("OpacityCasterSettings") != null)
            {
                this.MaterialCasterType = EPelretorMaterialCaster.OpacityCaster;
                OpacityCasterSettings = new PelretorOpacityCasterSettings(jsonData.OpacityCasterSettings);
            }

            if(jsonData.GetValue("NormalCasterSettings") != null)
            {
                this.MaterialCasterType = EPelretorMaterialCaster.NormalCaster;
                NormalCasterSettings = new PelretorNormalCasterSettings(jsonData.NormalCasterSettings);
            }

            if(jsonData.GetValue("DisplacementCasterSettings") != null)
            {
                this.MaterialCasterType = EPelretorMaterialCaster.DisplacementCaster;
                DisplacementCasterSettings = new PelretorDisplacementCasterSettings(jsonData.DisplacementCasterSettings);
            }

            if(jsonData.GetValue("AmbientOcclusionCasterSettings") != null)
            {
                this.MaterialCasterType = EPelretorMaterialCaster.AmbientOcclusionCaster;
                AmbientOcclusionCasterSettings = new PelretorAmbientOcclusionCasterSettings(jsonData.AmbientOcclusionCasterSettings);
            }

            if(jsonData.GetValue("GeometryDataCasterSettings") != null)
            {
                this.MaterialCasterType = EPelretorMaterialCaster.GeometryDataCaster;
                GeometryDataCasterSettings = new PelretorGeometryDataCasterSettings(jsonData.GeometryDataCasterSettings);
            }

            if(jsonData.GetValue("VertexColorCasterSettings") != null)
            {
                this.MaterialCasterType = EPelretorMaterialCaster.VertexColorCaster;
                VertexColorCasterSettings = new PelretorVertexColorCasterSettings(jsonData.VertexColorCasterSettings);
            }

            if(jsonData.GetValue("ComputeCasterSettings") != null)
            {
                this.MaterialCasterType = EPelretorMaterialCaster.ComputeCaster;
                ComputeCasterSettings = new PelretorComputeCasterSettings(jsonData.ComputeCasterSettings);
            }
        }

        /// <summary>
        /// Stores the flag on this node and forwards it only to the active kind's typed object. Any
        /// other typed objects LoadJson built keep their previous mode.
        /// </summary>
        public void SetEditMode(bool isEditEnabled)
        {
            // Set before the kind checks, so the node's own flag changes even for a kind matching
            // none of the branches.
            this.IsEditEnabled = isEditEnabled;

            if(this.MaterialCasterType == EPelretorMaterialCaster.ColorCaster)
            {
                ColorCasterSettings.SetEditMode(isEditEnabled);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.OpacityCaster)
            {
                OpacityCasterSettings.SetEditMode(isEditEnabled);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.NormalCaster)
            {
                NormalCasterSettings.SetEditMode(isEditEnabled);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.DisplacementCaster)
            {
                DisplacementCasterSettings.SetEditMode(isEditEnabled);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.AmbientOcclusionCaster)
            {
                AmbientOcclusionCasterSettings.SetEditMode(isEditEnabled);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.GeometryDataCaster)
            {
                GeometryDataCasterSettings.SetEditMode(isEditEnabled);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.VertexColorCaster)
            {
                VertexColorCasterSettings.SetEditMode(isEditEnabled);
            }
            if(this.MaterialCasterType == EPelretorMaterialCaster.ComputeCaster)
            {
                ComputeCasterSettings.SetEditMode(isEditEnabled);
            }
        }

        /// <summary>
        /// Resets whichever object Settings points to, which is the active kind's. This node's own
        /// properties and label are untouched, and SetTemplateOverrides is not re-run afterwards.
        /// </summary>
        public void Reset()
        {
            Settings.Reset();
        }

        /// <summary>
        /// Stamps fixed defaults onto the active typed object for five kinds and leaves color,
        /// opacity and normal casters unchanged. Afterwards the channel row's VisibleOverride is
        /// false for displacement, occlusion and geometry-data casters and true for compute and
        /// vertex-color casters. allowMaterialChannelOverride decides only whether the channel name
        /// is replaced; every other assignment happens either way.
        /// </summary>
        public void SetTemplateOverrides(bool allowMaterialChannelOverride = true)
        {
            // A non-empty FilePath skips every default below, leaving the typed object exactly as
            // it is.
            if (!string.IsNullOrEmpty(this.FilePath))
            {
                return;
            }

            // For the compute kind, the channel defaults to BaseMap, the two cast-layer rows get
            // VisibleOverride false, and the opacity source is set to the Alpha component of
            // diffuseColor with both opacity rows made invisible.
            if (this.MaterialCasterType == EPelretorMaterialCaster.ComputeCaster)
            {
                // VisibleOverride is switched off before the channel assignment and back on after
                // it, so it ends true whether or not the channel was replaced.
                ComputeCasterSettings.MaterialChannelUI.VisibleOverride = false;
                if (allowMaterialChannelOverride)
                {
                    ComputeCasterSettings.MaterialChannel = "BaseMap";
                }
                ComputeCasterSettings.MaterialChannelUI.VisibleOverride = true;
                ComputeCasterSettings.MaxCastLayersUI.VisibleOverride = false;
                ComputeCasterSettings.CastLayersFrontToBackUI.VisibleOverride = false;
                ComputeCasterSettings.OpacityChannel = "diffuseColor";
                ComputeCasterSettings.OpacityChannelUI.Visible = false;
                ComputeCasterSettings.OpacityChannelComponent = Pelretor.EColorComponent.Alpha;
                ComputeCasterSettings.OpacityChannelComponentUI.Visible = false;
            }

            // Displacement, occlusion and geometry-data casters share one pattern. The channel
            // row's VisibleOverride is left false, a fixed channel name (displacement, occlusion
            // or geometry) is used when overriding is allowed, and the opacity source is the same
            // hidden diffuseColor alpha as for the compute kind.
            if (this.MaterialCasterType == EPelretorMaterialCaster.DisplacementCaster)
            {
                DisplacementCasterSettings.MaterialChannelUI.VisibleOverride = false;
                if (allowMaterialChannelOverride)
                {
                    DisplacementCasterSettings.MaterialChannel = "displacement";
                }
                DisplacementCasterSettings.OpacityChannel = "diffuseColor";
                DisplacementCasterSettings.OpacityChannelUI.Visible = false;
                DisplacementCasterSettings.OpacityChannelComponent = Pelretor.EColorComponent.Alpha;
                DisplacementCasterSettings.OpacityChannelComponentUI.Visible = false;
            }

            if (this.MaterialCasterType == EPelretorMaterialCaster.AmbientOcclusionCaster)
            {
                AmbientOcclusionCasterSettings.MaterialChannelUI.VisibleOverride = false;
                if (allowMaterialChannelOverride)
                {
                    AmbientOcclusionCasterSettings.MaterialChannel = "occlusion";
                }
                AmbientOcclusionCasterSettings.OpacityChannel = "diffuseColor";
                AmbientOcclusionCasterSettings.OpacityChannelUI.Visible = false;
                AmbientOcclusionCasterSettings.OpacityChannelComponent = Pelretor.EColorComponent.Alpha;
                AmbientOcclusionCasterSettings.OpacityChannelComponentUI.Visible = false;
            }

            if (this.MaterialCasterType == EPelretorMaterialCaster.GeometryDataCaster)
            {
                GeometryDataCasterSettings.MaterialChannelUI.VisibleOverride = false;
                if (allowMaterialChannelOverride)
                {
                    GeometryDataCasterSettings.MaterialChannel = "geometry";
                }
                GeometryDataCasterSettings.OpacityChannel = "diffuseColor";
                GeometryDataCasterSettings.OpacityChannelUI.Visible = false;
                GeometryDataCasterSettings.OpacityChannelComponent = Pelretor.EColorComponent.Alpha;
                GeometryDataCasterSettings.OpacityChannelComponentUI.Visible = false;
            }


            // For the vertex-color kind, the channel and opacity source get the same values as the
            // compute kind. The opacity rows are hidden and then shown again a few lines later, so
            // after this block both are visible with diffuseColor alpha preselected, unlike the
            // other four kinds. OutputColorName is also set to color.
            if (this.MaterialCasterType == EPelretorMaterialCaster.VertexColorCaster)
            {
                VertexColorCasterSettings.MaterialChannelUI.VisibleOverride = false;
                if (allowMaterialChannelOverride)
                {
                    VertexColorCasterSettings.MaterialChannel = "diffuseColor";
                }
                // As with the compute kind, VisibleOverride ends true after being switched off
                // around the channel assignment.
                VertexColorCasterSettings.MaterialChannelUI.VisibleOverride = true;

                VertexColorCasterSettings.OpacityChannel = "diffuseColor";
                VertexColorCasterSettings.OpacityChannelUI.Visible = false;
                VertexColorCasterSettings.OpacityChannelComponent = Pelretor.EColorComponent.Alpha;
                VertexColorCasterSettings.OpacityChannelComponentUI.Visible = false;

                VertexColorCasterSettings.OpacityChannelUI.Visible = true;
                VertexColorCasterSettings.OpacityChannelComponentUI.Visible = true;
                VertexColorCasterSettings.OutputColorName = "color";
            }
        }

        /// <summary>
        /// Builds this caster's editor rows by giving each option UI object of the active kind the
        /// tree view, this node as parent, and the invisible-items flag unchanged. Rows hidden by
        /// SetTemplateOverrides still get a CreateUI call here, leaving it to each UI object and
        /// the flag to decide what appears.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            // MaterialChannel, OpacityChannel and OpacityChannelComponent setup is mostly required for all caster types
            if (this.MaterialCasterType == EPelretorMaterialCaster.ColorCaster)
            {
                // After the shared image-output rows, the color caster adds BakeOpacityInAlpha,
                // SkipCastingIfNoInputChannel and OutputOpacityType, the first two of which no
                // other kind offers. OutputSRGB appears only for color and opacity casters.
                ColorCasterSettings.MaterialChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.DitherTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.FillModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.DilationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.UseMultisamplingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.OutputPixelFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.OutputSRGBUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.OutputImageFileFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.OutputDDSCompressionTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.BakeOpacityInAlphaUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.SkipCastingIfNoInputChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ColorCasterSettings.OutputOpacityTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }

            // Shares OutputSRGB and OutputOpacityType with the color caster, and
            // OutputToTessellatedAttributes with the displacement caster.
            if (this.MaterialCasterType == EPelretorMaterialCaster.OpacityCaster)
            {
                OpacityCasterSettings.MaterialChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.DitherTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.FillModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.DilationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.UseMultisamplingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.OutputPixelFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.OutputSRGBUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.OutputImageFileFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.OutputDDSCompressionTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.OutputToTessellatedAttributesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                OpacityCasterSettings.OutputOpacityTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }

            // Has no OutputSRGB row. The six rows after the DDS compression row are
            // normal-specific, except FlipBackfacingNormals, which the occlusion caster also
            // offers.
            if (this.MaterialCasterType == EPelretorMaterialCaster.NormalCaster)
            {
                NormalCasterSettings.MaterialChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.DitherTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.FillModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.DilationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.UseMultisamplingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.OutputPixelFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.OutputImageFileFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.OutputDDSCompressionTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.FlipBackfacingNormalsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.FlipBackfacingModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.GenerateTangentSpaceNormalsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.FlipGreenUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.CalculateBitangentPerFragmentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                NormalCasterSettings.NormalizeInterpolatedTangentSpaceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }

            // Five displacement rows follow the shared output rows, and
            // OutputToTessellatedAttributes is the one it shares with the opacity caster.
            if (this.MaterialCasterType == EPelretorMaterialCaster.DisplacementCaster)
            {
                DisplacementCasterSettings.MaterialChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.DitherTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.FillModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.DilationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.UseMultisamplingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.OutputPixelFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.OutputImageFileFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.OutputDDSCompressionTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.DistanceScalingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.GenerateScalarDisplacementUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.OutputToTessellatedAttributesUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.GenerateTangentSpaceDisplacementUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                DisplacementCasterSettings.NormalMapTexCoordLevelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }

            // Adds four occlusion-only rows plus FlipBackfacingNormals, which the normal caster
            // also has.
            if (this.MaterialCasterType == EPelretorMaterialCaster.AmbientOcclusionCaster)
            {
                AmbientOcclusionCasterSettings.MaterialChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.DitherTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.FillModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.DilationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.UseMultisamplingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.OutputPixelFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.OutputImageFileFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.OutputDDSCompressionTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.RaysPerPixelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.OcclusionFalloffUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.OcclusionMultiplierUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.UseSimpleOcclusionModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                AmbientOcclusionCasterSettings.FlipBackfacingNormalsUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }

            // The geometry-data caster has the longest list, with field type, field index and
            // mapping layer followed by an Inf and Sup row for each of R, G, B and A, eight in
            // all.
            if (this.MaterialCasterType == EPelretorMaterialCaster.GeometryDataCaster)
            {
                GeometryDataCasterSettings.MaterialChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.DitherTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.FillModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.DilationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.UseMultisamplingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.OutputPixelFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.OutputImageFileFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.OutputDDSCompressionTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.GeometryDataFieldTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.GeometryDataFieldIndexUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingLayerIndexUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingInfRUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingSupRUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingInfGUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingSupGUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingInfBUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingSupBUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingInfAUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                GeometryDataCasterSettings.MappingSupAUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }

            // The OutputColorName row here shows the value that SetTemplateOverrides sets to color
            // for this kind.
            if (this.MaterialCasterType == EPelretorMaterialCaster.VertexColorCaster)
            {
                VertexColorCasterSettings.MaterialChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.DitherTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.FillModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.DilationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.UseMultisamplingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.OutputPixelFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.OutputImageFileFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.OutputDDSCompressionTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.OutputColorLevelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.OutputColorNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                VertexColorCasterSettings.ColorSpaceEdgeThresholdUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }

            // The compute caster puts OutputColorSpace, which only it offers, before the dither
            // row. It still gets CastLayersFrontToBack and MaxCastLayers calls even though
            // SetTemplateOverrides sets their VisibleOverride to false.
            if (this.MaterialCasterType == EPelretorMaterialCaster.ComputeCaster)
            {
                ComputeCasterSettings.MaterialChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.OpacityChannelUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.OpacityChannelComponentUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.OutputColorSpaceUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.DitherTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.FillModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.DilationUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.UseMultisamplingUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.OutputPixelFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.OutputImageFileFormatUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.OutputDDSCompressionTypeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.CastLayersFrontToBackUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                ComputeCasterSettings.MaxCastLayersUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
                // ShaderCodeInputMode is the last row and is specific to the compute kind.
                ComputeCasterSettings.ShaderCodeInputModeUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            }

            // hasChildren is TreeViewItem's check for a non-empty children list. A caster whose
            // option calls leave it without child rows is therefore taken out of its parent, and
            // one with rows is put in.
            if (hasChildren == true)
            {
                // AddChild creates the parent's list when it is null and appends this node. The
                // Contains check below then finds it, so the node is not added a second time.
                if (treeViewParentItem.children == null)
                {
                    // Add to root
                    treeViewParentItem.AddChild(this);
                }
                // Stops a duplicate entry when CreateUI runs again for the same parent, for
                // example when the tree is rebuilt.
                if (treeViewParentItem.children.Contains(this) == false)
                {
                    // Add to parent item
                    treeViewParentItem.AddChild(this);
                }
            }
            else
            {
                // A null children list means the parent holds nothing, so there is nothing to
                // remove.
                if (treeViewParentItem.children != null)
                {
                    // Removal goes straight through the list, so this node's own parent reference,
                    // set earlier by AddChild, is left as it was.
                    if (treeViewParentItem.children.Contains(this) == true)
                    {
                        // Remove from parent item
                        treeViewParentItem.children.Remove(this);
                    }
                }
            }
        }
    }
}
