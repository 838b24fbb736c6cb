/*
 * The material-channel and opacity-channel rows that the caster settings (and the billboard cloud
 * settings) create, save and draw but no other file declares. Each holds no value of its own: it
 * reads and writes the channel name on its parent settings and draws it as a text field.
 */
using System;
using Newtonsoft.Json.Linq;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorMaterialChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Thirteen nested row classes share one pattern: a material-channel row and an
            /// opacity-channel row for each of six caster settings classes, plus an opacity row for
            /// the billboard cloud settings. Parent must be assigned before Value, Reset or ShowUI
            /// run, because those read and write the parent's MaterialChannel or OpacityChannel
            /// directly. CreateUI attaches the row itself to a Unity IMGUI TreeView under a given
            /// item, or detaches it when hidden. ShowUI draws a labelled text field and writes the
            /// edited text back through Value, which raises a change notification. SaveJson and the
            /// JSON constructor carry only the Visible flag, never the channel name.
            /// </summary>
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }

            /// <summary>
            /// Value is a pass-through: the getter returns Parent.MaterialChannel, so two rows
            /// sharing one parent show the same text, and a null Parent makes every read throw a
            /// NullReferenceException.
            /// </summary>
            public string Value
            {
                get { return Parent.MaterialChannel; }
                set
                {
                    Parent.MaterialChannel = value;
                    // Raised on every assignment with no equality check, so writing the same
                    // string again, as ShowUI does on each draw, still notifies listeners.
                    OnPropertyChanged("Value");
                }
            }
            /// <summary>
            /// Only Reset reads DefaultValue; because it is settable, changing it after
            /// construction changes what a later Reset writes into the parent.
            /// </summary>
            public string DefaultValue { get; set; }

            public PelretorMaterialChannelEx() : base("MaterialChannel")
            {
                Type = "string";
                HelpText = "The name of the material channel that the caster reads and writes.";
                TypeOverride = "";
                // The default is stored here, not applied: the parent's MaterialChannel stays as
                // it was until Reset runs and writes "Diffuse".
                DefaultValue = "Diffuse";
                Visible = true;
            }

            /// <summary>
            /// Chaining to this() sets the help text and defaults first, so a null JSON object
            /// still yields a visible row whose default is "Diffuse".
            /// </summary>
            public PelretorMaterialChannelEx(dynamic jsonData) : this()
            {
                // GetValue returns null for a missing key, so an absent Visible entry keeps the
                // constructor default of true; no channel name is read from the JSON.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // The token is converted through dynamic dispatch; for {"Visible": false} the
                    // row becomes hidden, and a value Convert cannot turn into a bool throws out
                    // of the constructor.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Goes through the Value setter, so a reset writes DefaultValue into the parent and
            /// raises the change notification.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// MemberwiseClone makes a shallow copy: the clone keeps the same Parent and TreeView
            /// references, so its Value still reads and writes the original parent's
            /// MaterialChannel until Parent is reassigned.
            /// </summary>
            public PelretorMaterialChannelEx DeepCopy() { return (PelretorMaterialChannelEx)MemberwiseClone(); }
            /// <summary>
            /// Writes only Visible; the JSON constructor reads that one key back, so a save and
            /// reload restores visibility but nothing about the channel string.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            /// <summary>
            /// Set by CreateUI to the tree most recently passed in.
            /// </summary>
            public TreeView TreeView { get; set; }
            /// <summary>
            /// Keeps this row's membership under treeViewParentItem in step with Visible, and can
            /// be called again after Visible changes because both branches check Contains first.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is skipped only when the caller does not ask for invisible items;
                // with createInvisibleTreeViewItems true, a hidden row is attached like any other.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    // children can be null before any child is added, so it is tested before
                    // Contains to avoid a NullReferenceException.
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    // Returns before the add branch so a hidden row removed here is not re-added
                    // in the same call.
                    return;
                }
                // The Contains test makes repeated calls add nothing once the row is present, so
                // the row never appears twice under one parent.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    // The row object itself becomes the tree item, so the object holding Visible
                    // is the same one the tree later draws through ShowUI.
                    treeViewParentItem.AddChild(this);
                }
            }

            /// <summary>
            /// The label comes from NicifyVariableName, so a Name of "MaterialChannel" shows as
            /// "Material Channel", and HelpText becomes the tooltip.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                // The field shows the parent's current string and returns the edited or unchanged
                // text, which is always assigned back through Value.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaterialChannel);
            }
        }
    }

    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Same shape as the material-channel row above but bound to the parent's
            /// OpacityChannel; Parent must be set before Value, Reset or ShowUI are used.
            /// </summary>
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }

            /// <summary>
            /// No copy is held here, so a change made to the parent's OpacityChannel elsewhere
            /// shows in this row on its next draw.
            /// </summary>
            public string Value
            {
                get { return Parent.OpacityChannel; }
                set
                {
                    Parent.OpacityChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorOpacityChannelEx() : base("OpacityChannel")
            {
                Type = "string";
                HelpText = "The name of the input opacity channel to use when combining layers.";
                TypeOverride = "";
                // Reset writes "Opacity" into Parent.OpacityChannel; construction alone leaves the
                // parent's value untouched.
                DefaultValue = "Opacity";
                Visible = true;
            }

            /// <summary>
            /// Null JSON or a missing Visible entry leaves Visible true; a present entry overrides
            /// it, and every other key is ignored.
            /// </summary>
            public PelretorOpacityChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow copy: the clone shares Parent, so editing the clone edits the original
            /// parent's OpacityChannel.
            /// </summary>
            public PelretorOpacityChannelEx DeepCopy() { return (PelretorOpacityChannelEx)MemberwiseClone(); }
            /// <summary>
            /// A visible row saves {"Visible": true}; passing that object to the JSON constructor
            /// gives back a visible row with default "Opacity".
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Hidden rows are detached instead of added unless createInvisibleTreeViewItems is
            /// true, in which case every row is attached regardless of Visible.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Adds only when absent, covering both a parent with no children list yet and one
                // that already holds this row.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Because the returned string is assigned every time this runs, the setter and its
                // notification fire on each draw, edited or not.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannel);
            }
        }
    }

    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorMaterialChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Bound to PelretorColorCasterSettings; behaves like the ambient-occlusion material
            /// row, differing only in the Parent type.
            /// </summary>
            public PelretorColorCasterSettings Parent { get; set; }

            public string Value
            {
                // Reads Parent.MaterialChannel on each access, so the displayed text is always the
                // parent's current value.
                get { return Parent.MaterialChannel; }
                set
                {
                    Parent.MaterialChannel = value;
                    // Fires even when the new string equals the old one.
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorMaterialChannelEx() : base("MaterialChannel")
            {
                Type = "string";
                HelpText = "The name of the material channel that the caster reads and writes.";
                TypeOverride = "";
                // "Diffuse" reaches the color caster settings only when Reset is called.
                DefaultValue = "Diffuse";
                Visible = true;
            }

            /// <summary>
            /// Only the Visible flag is taken from jsonData; the material channel keeps whatever
            /// the parent holds.
            /// </summary>
            public PelretorMaterialChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writes "Diffuse" through the setter unless DefaultValue has since been changed.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The copy points at the same color caster settings, so it is not independent of the
            /// original.
            /// </summary>
            public PelretorMaterialChannelEx DeepCopy() { return (PelretorMaterialChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            /// <summary>
            /// Records the tree, then either detaches a hidden row or attaches a visible one, never
            /// both in one call.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        // Removal happens only when the row is actually listed, so hiding a row
                        // that was never attached does nothing.
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Edits typed into the field land in PelretorColorCasterSettings.MaterialChannel
                // on the same draw call.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaterialChannel);
            }
        }
    }

    public partial class PelretorColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Opacity row for the color caster settings; Value, Reset and ShowUI all go through
            /// this Parent.
            /// </summary>
            public PelretorColorCasterSettings Parent { get; set; }

            public string Value
            {
                get { return Parent.OpacityChannel; }
                set
                {
                    Parent.OpacityChannel = value;
                    // Notifies on every write, including the unconditional write from ShowUI.
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorOpacityChannelEx() : base("OpacityChannel")
            {
                Type = "string";
                HelpText = "The name of the input opacity channel to use when combining layers.";
                TypeOverride = "";
                // Reset later writes "Opacity" into the color caster's OpacityChannel.
                DefaultValue = "Opacity";
                Visible = true;
            }

            public PelretorOpacityChannelEx(dynamic jsonData) : this()
            {
                // Both the null check and the GetValue check must pass before Visible is replaced.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The clone keeps this Parent, so both objects edit the same OpacityChannel.
            /// </summary>
            public PelretorOpacityChannelEx DeepCopy() { return (PelretorOpacityChannelEx)MemberwiseClone(); }
            /// <summary>
            /// Output holds a single key, Visible, matching the one key the JSON constructor reads.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // When hidden and invisible items are not wanted, the row is pulled out of the
                // parent's children and the method ends.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Visible rows, and hidden rows when invisible items are wanted, are added once
                // and left in place on later calls.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The current OpacityChannel seeds the field, and whatever it returns replaces it.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannel);
            }
        }
    }

    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        public partial class PelretorMaterialChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Material row for PelretorComputeCasterSettings; without Parent, any read of Value
            /// throws.
            /// </summary>
            public PelretorComputeCasterSettings Parent { get; set; }

            public string Value
            {
                // No local storage: Reset, ShowUI and outside callers all change the same parent
                // field.
                get { return Parent.MaterialChannel; }
                set
                {
                    Parent.MaterialChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorMaterialChannelEx() : base("MaterialChannel")
            {
                Type = "string";
                HelpText = "The name of the material channel that the caster reads and writes.";
                TypeOverride = "";
                DefaultValue = "Diffuse";
                // Rows start visible; only a JSON Visible entry or later code turns them off.
                Visible = true;
            }

            /// <summary>
            /// e.g. a JSON object with no Visible key gives a visible row whose DefaultValue is
            /// "Diffuse".
            /// </summary>
            public PelretorMaterialChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            /// <summary>
            /// Writing DefaultValue via Value keeps the parent and any listeners in step.
            /// </summary>
            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Copies field by field; Parent is shared rather than duplicated.
            /// </summary>
            public PelretorMaterialChannelEx DeepCopy() { return (PelretorMaterialChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // Stored before the visibility test, so even a hidden row remembers the tree it
                // was last offered.
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Skips the add when the row is already under this parent, so a second call leaves
                // one entry.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Label "Material Channel" for a Name of "MaterialChannel", with HelpText as its
                // tooltip; the result goes straight into the compute caster's MaterialChannel.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaterialChannel);
            }
        }
    }

    public partial class PelretorComputeCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Opacity row for PelretorComputeCasterSettings, tied to its OpacityChannel.
            /// </summary>
            public PelretorComputeCasterSettings Parent { get; set; }

            public string Value
            {
                get { return Parent.OpacityChannel; }
                set
                {
                    // Stores into the parent first, then notifies, so listeners read the new
                    // value.
                    Parent.OpacityChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorOpacityChannelEx() : base("OpacityChannel")
            {
                Type = "string";
                HelpText = "The name of the input opacity channel to use when combining layers.";
                TypeOverride = "";
                // The default is kept here; the parent changes only on Reset.
                DefaultValue = "Opacity";
                Visible = true;
            }

            public PelretorOpacityChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // A present Visible entry replaces the constructor's true.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shares Parent with the original row.
            /// </summary>
            public PelretorOpacityChannelEx DeepCopy() { return (PelretorOpacityChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                // A hidden row is removed when present, then the method returns; otherwise it is
                // added once.
                TreeView = treeView;
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Returns the edited or unchanged text and assigns it back on every draw.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannel);
            }
        }
    }

    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorMaterialChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Material row for PelretorDisplacementCasterSettings, following the same pattern and
            /// defaults as the other material rows.
            /// </summary>
            public PelretorDisplacementCasterSettings Parent { get; set; }

            public string Value
            {
                // Reads the displacement caster's MaterialChannel; throws if Parent is null.
                get { return Parent.MaterialChannel; }
                set
                {
                    // Writes straight into the displacement caster settings, then notifies.
                    Parent.MaterialChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorMaterialChannelEx() : base("MaterialChannel")
            {
                Type = "string";
                HelpText = "The name of the material channel that the caster reads and writes.";
                TypeOverride = "";
                // Reset sets the displacement caster's MaterialChannel to "Diffuse".
                DefaultValue = "Diffuse";
                Visible = true;
            }

            /// <summary>
            /// Only Visible is restored; a missing or null object keeps it true.
            /// </summary>
            public PelretorMaterialChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The shallow clone still edits the same displacement caster settings.
            /// </summary>
            public PelretorMaterialChannelEx DeepCopy() { return (PelretorMaterialChannelEx)MemberwiseClone(); }
            /// <summary>
            /// e.g. a hidden row saves {"Visible": false}, which the JSON constructor reads back as
            /// a hidden row.
            /// </summary>
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Whether a hidden row is shown depends on createInvisibleTreeViewItems, not on
                // Visible alone.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Adds once; later calls find the row through Contains and leave the list as it
                // is.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Text typed here replaces the displacement caster's MaterialChannel on the same
                // call.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaterialChannel);
            }
        }
    }

    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Opacity row for PelretorDisplacementCasterSettings.
            /// </summary>
            public PelretorDisplacementCasterSettings Parent { get; set; }

            public string Value
            {
                // Returns the parent's OpacityChannel each time; nothing is cached.
                get { return Parent.OpacityChannel; }
                set
                {
                    Parent.OpacityChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorOpacityChannelEx() : base("OpacityChannel")
            {
                Type = "string";
                HelpText = "The name of the input opacity channel to use when combining layers.";
                TypeOverride = "";
                // "Opacity" is applied to the parent only through Reset.
                DefaultValue = "Opacity";
                Visible = true;
            }

            public PelretorOpacityChannelEx(dynamic jsonData) : this()
            {
                // Visible changes only when jsonData is non-null and has a Visible entry.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The clone shares Parent and TreeView with this row.
            /// </summary>
            public PelretorOpacityChannelEx DeepCopy() { return (PelretorOpacityChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden and not wanted: detach if attached, then return.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Otherwise attach unless already attached.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Seeds the field with the parent's OpacityChannel and writes the result back
                // through Value.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannel);
            }
        }
    }

    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMaterialChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Material row for PelretorGeometryDataCasterSettings.
            /// </summary>
            public PelretorGeometryDataCasterSettings Parent { get; set; }

            public string Value
            {
                // The getter depends on Parent; reading it before Parent is set throws.
                get { return Parent.MaterialChannel; }
                set
                {
                    Parent.MaterialChannel = value;
                    // Notifies on each write, changed or not.
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorMaterialChannelEx() : base("MaterialChannel")
            {
                Type = "string";
                HelpText = "The name of the material channel that the caster reads and writes.";
                TypeOverride = "";
                // The default "Diffuse" is written only by Reset.
                DefaultValue = "Diffuse";
                Visible = true;
            }

            /// <summary>
            /// Reads only the Visible key from jsonData.
            /// </summary>
            public PelretorMaterialChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Parent is shared, so the copy edits the same geometry data caster settings.
            /// </summary>
            public PelretorMaterialChannelEx DeepCopy() { return (PelretorMaterialChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // The removal branch runs only for a hidden row when invisible items are not
                // requested.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Prevents a duplicate child when CreateUI is called more than once.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Assigns the field's result to the geometry data caster's MaterialChannel on each
                // draw.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaterialChannel);
            }
        }
    }

    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Opacity row for PelretorGeometryDataCasterSettings.
            /// </summary>
            public PelretorGeometryDataCasterSettings Parent { get; set; }

            public string Value
            {
                // Returns the geometry data caster's OpacityChannel directly.
                get { return Parent.OpacityChannel; }
                set
                {
                    Parent.OpacityChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorOpacityChannelEx() : base("OpacityChannel")
            {
                Type = "string";
                HelpText = "The name of the input opacity channel to use when combining layers.";
                TypeOverride = "";
                // Reset writes "Opacity" into the parent.
                DefaultValue = "Opacity";
                Visible = true;
            }

            public PelretorOpacityChannelEx(dynamic jsonData) : this()
            {
                // A null jsonData skips the GetValue call entirely.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shallow clone tied to the same parent.
            /// </summary>
            public PelretorOpacityChannelEx DeepCopy() { return (PelretorOpacityChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // When createInvisibleTreeViewItems is true this block is skipped and even a
                // hidden row is added below.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The text field result replaces OpacityChannel on every draw.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannel);
            }
        }
    }

    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorMaterialChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Material row for PelretorVertexColorCasterSettings.
            /// </summary>
            public PelretorVertexColorCasterSettings Parent { get; set; }

            public string Value
            {
                // Reads the vertex color caster's MaterialChannel; needs Parent set first.
                get { return Parent.MaterialChannel; }
                set
                {
                    Parent.MaterialChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorMaterialChannelEx() : base("MaterialChannel")
            {
                Type = "string";
                HelpText = "The name of the material channel that the caster reads and writes.";
                TypeOverride = "";
                // "Diffuse" is applied to the parent by Reset, not by this constructor.
                DefaultValue = "Diffuse";
                Visible = true;
            }

            /// <summary>
            /// Visible is the only value restored from jsonData.
            /// </summary>
            public PelretorMaterialChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// Shares Parent with the original, so changes through either row reach one
            /// MaterialChannel.
            /// </summary>
            public PelretorMaterialChannelEx DeepCopy() { return (PelretorMaterialChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden row is detached unless invisible items are requested.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Adds only if not already listed.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Writes the edited text into the vertex color caster's MaterialChannel.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.MaterialChannel);
            }
        }
    }

    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Opacity row for PelretorVertexColorCasterSettings.
            /// </summary>
            public PelretorVertexColorCasterSettings Parent { get; set; }

            public string Value
            {
                // Reads the parent's OpacityChannel directly.
                get { return Parent.OpacityChannel; }
                set
                {
                    Parent.OpacityChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorOpacityChannelEx() : base("OpacityChannel")
            {
                Type = "string";
                HelpText = "The name of the input opacity channel to use when combining layers.";
                TypeOverride = "";
                // Reset writes "Opacity".
                DefaultValue = "Opacity";
                Visible = true;
            }

            public PelretorOpacityChannelEx(dynamic jsonData) : this()
            {
                // Only a present Visible entry overrides the default true.
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The shallow copy still refers to the same parent.
            /// </summary>
            public PelretorOpacityChannelEx DeepCopy() { return (PelretorOpacityChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // Hidden rows are removed when present, and the method returns.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // The result of the text field is assigned back every draw.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannel);
            }
        }
    }

    public partial class PelretorBillboardCloudSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Opacity row for PelretorBillboardCloudSettings, the only row here whose parent is
            /// not a caster settings class; there is no material-channel row for it.
            /// </summary>
            public PelretorBillboardCloudSettings Parent { get; set; }

            public string Value
            {
                // Reads and writes the billboard cloud settings' OpacityChannel, so Parent must be
                // set first.
                get { return Parent.OpacityChannel; }
                set
                {
                    Parent.OpacityChannel = value;
                    OnPropertyChanged("Value");
                }
            }
            public string DefaultValue { get; set; }

            public PelretorOpacityChannelEx() : base("OpacityChannel")
            {
                Type = "string";
                HelpText = "The name of the input opacity channel to use when combining layers.";
                TypeOverride = "";
                // Reset writes "Opacity" into the billboard cloud settings.
                DefaultValue = "Opacity";
                Visible = true;
            }

            /// <summary>
            /// Restores only Visible; a null object or a missing key keeps the row visible.
            /// </summary>
            public PelretorOpacityChannelEx(dynamic jsonData) : this()
            {
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
            }

            public override void Reset() { Value = DefaultValue; }
            /// <summary>
            /// The clone shares the billboard cloud Parent.
            /// </summary>
            public PelretorOpacityChannelEx DeepCopy() { return (PelretorOpacityChannelEx)MemberwiseClone(); }
            public JObject SaveJson()
            {
                dynamic jsonObject = new JObject();
                jsonObject.Visible = Visible;
                // Saves only Visible, as every other row here does.
                return jsonObject;
            }

            public TreeView TreeView { get; set; }
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;
                // A hidden billboard row is removed when present unless invisible items are
                // requested.
                if (!createInvisibleTreeViewItems && !Visible)
                {
                    if (treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                    return;
                }
                // Otherwise the row is added once, guarded by Contains.
                if (treeViewParentItem.children == null || !treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }

            public override void ShowUI(Rect rect)
            {
                // Edits typed here go into the billboard cloud settings' OpacityChannel on the
                // same call.
                Value = EditorGUI.TextField(rect, new GUIContent(ObjectNames.NicifyVariableName(Name), HelpText), Parent.OpacityChannel);
            }
        }
    }

}
