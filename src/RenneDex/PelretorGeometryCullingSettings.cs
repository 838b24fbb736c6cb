/*
 * Defines the geometry culling settings group: a flag that turns clipping on and the name of the
 * selection set whose geometry does the clipping, each shown as a row in an editor tree view. The
 * outer settings object owns both values in backing fields; the two nested row classes hold no
 * value of their own and read and write it through their Parent. The constructors must build the
 * toggle row before the set name row, because the name row's visibility and tree placement look up
 * the toggle row. When the toggle changes, the name row's visibility follows it and the tree is
 * reloaded, so rows are rebuilt through the CreateUI methods. JSON holds the two values plus,
 * optionally, each row's visibility.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEditor;
using Newtonsoft.Json.Linq;
using UnityEditor.IMGUI.Controls;

using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorGeometryCullingSettings : PelretorSettings
    {
        /// <summary>
        /// Tree row for the clipping flag; it stores visibility and help text while the flag itself
        /// lives on Parent.
        /// </summary>
        public partial class PelretorUseClippingGeometryEx : PelretorSettingsProperty
        {
            public PelretorGeometryCullingSettings Parent { get; set; }

            public bool Value 
            { 
                get{ return Parent.UseClippingGeometry; }            
                // Writes the flag through to Parent; the tree is reloaded only when the flag
                // actually changed, so the name row can be added or removed to match.
                set 
                {
                    bool changed = Parent.UseClippingGeometry != value;  
                    
                    Parent.UseClippingGeometry = value;                    
                    // The name row's Visible setter discards the assigned value and only raises
                    // its "Visible" notification; its visibility is computed from
                    // Parent.UseClippingGeometry instead.
                    Parent.ClippingGeometrySelectionSetNameUI.Visible = Visible;
                    
                    OnPropertyChanged("Value");   

                    // ShowUI assigns Value on every draw, so without the changed check the tree
                    // would reload every frame.
                    if(TreeView != null && changed)
                    {
                        TreeView.Reload();
                    }
                }
            }
            public bool DefaultValue { get; set; }
            
            public PelretorUseClippingGeometryEx() : base("UseClippingGeometry")
            {                
                Type = "bool";            
                HelpText =  "If set, the geometries defined in the matching selection set will be used to clip the process geometry. What side of the geometry that will be culled is determined by the triangle facing, so make sure your winding is correct and that triangles point \'up\' toward the space you want to keep. Inconsistent triangle winding or meshes that do not have a clear local inside and outside will cause inconsistent results when used as clipping geometries.";
                TypeOverride = "";            
                DefaultValue = false;
                Visible = true;          
            }
            
            /// <summary>
            /// Takes the row's own JSON sub-object, which holds only "Visible"; the flag's value is
            /// loaded by the outer LoadJson. A null or missing entry leaves the row visible.
            /// </summary>
            public PelretorUseClippingGeometryEx(dynamic jsonData): base("UseClippingGeometry")
            {
                Type = "bool";            
                HelpText =  "If set, the geometries defined in the matching selection set will be used to clip the process geometry. What side of the geometry that will be culled is determined by the triangle facing, so make sure your winding is correct and that triangles point \'up\' toward the space you want to keep. Inconsistent triangle winding or meshes that do not have a clear local inside and outside will cause inconsistent results when used as clipping geometries.";
                TypeOverride = "";            
                DefaultValue = false;                                                                          
                
                if(jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
            
            /// <summary>
            /// Goes through the Value setter, so a reset that flips the flag also reloads the tree.
            /// </summary>
            public override void Reset()
            {
                Value = DefaultValue;               
            }
            
            public PelretorUseClippingGeometryEx DeepCopy()
            {
                // Shallow copy: Parent and TreeView still point at the source's objects until the
                // caller repoints them, as the outer DeepCopy does for Parent.
                return (PelretorUseClippingGeometryEx) MemberwiseClone();
            }
            
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();                                                

                jsonData.Visible = Visible;

                return jsonData;
            }
            
            public TreeView TreeView { get; set; }
           
            /// <summary>
            /// Keeps this row's membership in the parent item in step with visibility: a hidden row
            /// is removed unless invisible rows are requested, otherwise it is added once.
            /// Remembers the tree so Value can reload it later.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if(!createInvisibleTreeViewItems && !Visible)
                {
                    if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    // AddChild creates the children list when it is null; the Contains check below
                    // then finds the row and does not add it twice.
                    if(treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if(!treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.AddChild(this);
                    }
                }
	        }
            
            /// <summary>
            /// Draws the checkbox from the parent's current flag, using the nicified name as label
            /// and the help text as tooltip, and pushes the result back through Value.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                string prettyName = ObjectNames.NicifyVariableName(Name);
                                
                bool val = Parent.UseClippingGeometry;
                val = EditorGUI.Toggle (rect, new GUIContent(prettyName, HelpText), val);
                    
                Value = val;
            } 
        }

        /// <summary>
        /// Tree row for the selection set name; like the toggle row, the value it edits is stored
        /// on Parent.
        /// </summary>
        public partial class PelretorClippingGeometrySelectionSetNameEx : PelretorSettingsProperty
        {
            public PelretorGeometryCullingSettings Parent { get; set; }

            public string Value 
            { 
                get{ return Parent.ClippingGeometrySelectionSetName; }            
                set 
                {
                    // Unlike the toggle, a changed name needs no tree reload, so this setter only
                    // writes through and raises the notification.
                    bool changed = Parent.ClippingGeometrySelectionSetName != value;                
                    Parent.ClippingGeometrySelectionSetName = value;                    
                    OnPropertyChanged("Value");   
                }
            }

            public string DefaultValue { get; set; }

            /// <summary>
            /// Once the toggle row exists, this row is shown exactly when clipping is on; the
            /// stored visible field is used only before that.
            /// </summary>
            public override bool Visible 
            { 
                get
                { 
                    if(Parent.UseClippingGeometryUI != null)
                    {
                        return Parent.UseClippingGeometry;
                    }

                    return visible;
                } 
                set
                {
                    OnPropertyChanged("Visible");   
                }
            }
            
            public PelretorClippingGeometrySelectionSetNameEx() : base("ClippingGeometrySelectionSetName")
            {
                Type = "string";                
                HelpText = "Which SelectionSet containing geometries will be used for clipping. Set name is prioritized over id if both are set.";
                TypeOverride = "SelectionSet";
                DefaultValue = "";        
                Visible = true;     
            }
            
            /// <summary>
            /// Reads only "Visible" from the sub-object; the name itself is applied by the outer
            /// LoadJson.
            /// </summary>
            public PelretorClippingGeometrySelectionSetNameEx(dynamic jsonData): base("ClippingGeometrySelectionSetName")
            {
                Type = "string";
                HelpText = "Which SelectionSet containing geometries will be used for clipping. Set name is prioritized over id if both are set.";
                TypeOverride = "SelectionSet";
                DefaultValue = "";                                                                                               
                
                if(jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
            
            public override void Reset()
            {
                Value = DefaultValue;               
            }
            
            public PelretorClippingGeometrySelectionSetNameEx DeepCopy()
            {
                return (PelretorClippingGeometrySelectionSetNameEx) MemberwiseClone();
            }
            
            public JObject SaveJson()
            {
                dynamic jsonData = new JObject();                                                

                jsonData.Visible = Visible;

                return jsonData;
            }
            
            public TreeView TreeView { get; set; }
           
            /// <summary>
            /// Same add and remove rule as the toggle row, but a newly added row goes straight
            /// after the toggle row so the name appears under the flag it depends on.
            /// </summary>
            public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
            {
                TreeView = treeView;

                if(!createInvisibleTreeViewItems && !Visible)
                {
                    if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                    {
                        treeViewParentItem.children.Remove(this);
                    }
                }
                else
                {
                    if(treeViewParentItem.children == null)
                    {
                        treeViewParentItem.AddChild(this);
                    }

                    if(!treeViewParentItem.children.Contains(this))
                    {                        
                        // Example: with children [toggle, other], index is 0 and this row is
                        // inserted at 1, giving [toggle, name, other]. If the toggle is not a
                        // child, index is -1 and the row is appended.
                        int index = treeViewParentItem.children.IndexOf(Parent.UseClippingGeometryUI);

                        if(treeViewParentItem.children.Count < index || index == -1)
                        {
                            treeViewParentItem.AddChild(this);
                        }
                        else
                        {
                            treeViewParentItem.children.Insert(index+1, this);
                        }
                    }
                }
	        }
            
            /// <summary>
            /// Builds a popup whose first entry, "Not used", stands for the empty name and is
            /// followed by the set names in the current selection; the chosen entry is written
            /// straight to Parent.
            /// </summary>
            public override void ShowUI(Rect rect)
            {
                string prettyName = ObjectNames.NicifyVariableName(Name);                

                string currentSetName = Parent.ClippingGeometrySelectionSetName;
                int selectedIndex = 0;
                
                string[] setNames = PelretorUtils.GetSelectionSetNamesInSelection();

                var selectionSetList = new List<GUIContent>();
                selectionSetList.Add(new GUIContent("Not used"));

                // Entry i of setNames sits at popup index i + 1 because of the leading "Not used".
                // Example: names ["A","B"] with current "B" select index 2. If the name appears
                // more than once, the last match wins.
                for (int i = 0; i < setNames.Length; i++)
                {
                    if (currentSetName == setNames[i])
                        selectedIndex = i + 1;

                    selectionSetList.Add(new GUIContent(setNames[i]));
                }
            
                // A current name that is not among the listed sets leaves selectedIndex at 0, so
                // unless the user picks another entry the name is written back as empty.
                selectedIndex = EditorGUI.Popup (rect, new GUIContent(prettyName, HelpText), selectedIndex, selectionSetList.ToArray());
                     
                // Bypasses this row's Value setter, so only the parent's
                // "ClippingGeometrySelectionSetName" notification is raised.
                Parent.ClippingGeometrySelectionSetName = selectedIndex == 0 ? "" :  selectionSetList[selectedIndex].text;
            } 
        }
        
        /// <summary>
        /// Backing values for the two settings; the rows reach them only through the public
        /// properties below.
        /// </summary>
        bool _UseClippingGeometry;
        string _ClippingGeometrySelectionSetName;

        /// <summary>
        /// The group is hidden when VisibleOverride is not true or when its name is
        /// "InputMaterialSettings"; otherwise it is shown if at least one of its rows is visible.
        /// The setter ignores the value and only raises the notification.
        /// </summary>
        public override bool Visible 
        {
            get 
            {
                if(VisibleOverride != true)
                {
                    return false; 
                }
                                
                if(Name == "InputMaterialSettings")
                {
                    return false;
                }

                if(UseClippingGeometryUI.Visible)
                {
                    return true;
                }
                
                if(ClippingGeometrySelectionSetNameUI.Visible)
                {
                    return true;
                }
                return false;
            }
            set
            {
                OnPropertyChanged("Visible");
            }
        }
        public PelretorTreeViewItem Parent { get; set; }
        public bool UseClippingGeometry                                                            
        {
            get{ return _UseClippingGeometry; }            
            set 
            {            
                _UseClippingGeometry = value;
                OnPropertyChanged("UseClippingGeometry");
            }
        }
        
        public PelretorUseClippingGeometryEx UseClippingGeometryUI { get; set; }                                                
        public string ClippingGeometrySelectionSetName                                                            
        {
            get{ return _ClippingGeometrySelectionSetName; }            
            set 
            {            
                _ClippingGeometrySelectionSetName = value;
                OnPropertyChanged("ClippingGeometrySelectionSetName");
            }
        }
        
        public PelretorClippingGeometrySelectionSetNameEx ClippingGeometrySelectionSetNameUI { get; set; }                                                

        /// <summary>
        /// The settings object itself is the tree item that both rows are added under in CreateUI.
        /// Backing values start at the rows' defaults, false and empty.
        /// </summary>
        public PelretorGeometryCullingSettings() : base("GeometryCullingSettings")
        { 
            Visible = true;            
            
            UseClippingGeometryUI = new PelretorUseClippingGeometryEx();
            UseClippingGeometryUI.Parent = this;
            UseClippingGeometry = UseClippingGeometryUI.DefaultValue;
            Items.Add(UseClippingGeometryUI);
        
            ClippingGeometrySelectionSetNameUI = new PelretorClippingGeometrySelectionSetNameEx();
            ClippingGeometrySelectionSetNameUI.Parent = this;
            ClippingGeometrySelectionSetName = ClippingGeometrySelectionSetNameUI.DefaultValue;
            Items.Add(ClippingGeometrySelectionSetNameUI);        
        }
        
        /// <summary>
        /// Each row receives its own JSON sub-object when present, else null. The cast means
        /// jsonData must be a JObject when it is not null. LoadJson runs last so stored values
        /// replace the defaults set just before.
        /// </summary>
        public PelretorGeometryCullingSettings(dynamic jsonData) : base("GeometryCullingSettings")
        {
            Visible = true;
            
            UseClippingGeometryUI = new PelretorUseClippingGeometryEx(jsonData != null && ((JObject)jsonData).GetValue("UseClippingGeometryUI") != null ? jsonData.UseClippingGeometryUI : null);
            UseClippingGeometryUI.Parent = this;
            UseClippingGeometry = UseClippingGeometryUI.DefaultValue;
            Items.Add(UseClippingGeometryUI);

            ClippingGeometrySelectionSetNameUI = new PelretorClippingGeometrySelectionSetNameEx(jsonData != null && ((JObject)jsonData).GetValue("ClippingGeometrySelectionSetNameUI") != null ? jsonData.ClippingGeometrySelectionSetNameUI : null);
            ClippingGeometrySelectionSetNameUI.Parent = this;
            ClippingGeometrySelectionSetName = ClippingGeometrySelectionSetNameUI.DefaultValue;
            Items.Add(ClippingGeometrySelectionSetNameUI);

            LoadJson(jsonData);            
        }        
    
        /// <summary>
        /// Starts from a default-built instance, drops the rows its constructor created, and puts
        /// in shallow clones of this object's rows. Parent is repointed so the clones read and
        /// write the copy, not this object.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            var mapping = new PelretorGeometryCullingSettings();

            mapping.Items.Clear();
                
            mapping.UseClippingGeometryUI = UseClippingGeometryUI.DeepCopy();                        
            mapping.UseClippingGeometryUI.Parent = mapping;
            mapping.Items.Add(mapping.UseClippingGeometryUI);
                
            mapping.ClippingGeometrySelectionSetNameUI = ClippingGeometrySelectionSetNameUI.DeepCopy();                        
            mapping.ClippingGeometrySelectionSetNameUI.Parent = mapping;
            mapping.Items.Add(mapping.ClippingGeometrySelectionSetNameUI);

            return mapping;
        }

        /// <summary>
        /// The two values are always written; each row's visibility sub-object is added only when
        /// serializeUIComponents is set. Key names match what the JSON constructor and LoadJson
        /// look for.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            dynamic jsonData = new JObject();                                                

            jsonData.UseClippingGeometry = UseClippingGeometry;                            
            
            if(serializeUIComponents)
            {         
                jsonData.UseClippingGeometryUI = UseClippingGeometryUI.SaveJson();                            
            }
                    
            jsonData.ClippingGeometrySelectionSetName = ClippingGeometrySelectionSetName;                            
            
            if(serializeUIComponents)
            {         
                jsonData.ClippingGeometrySelectionSetNameUI = ClippingGeometrySelectionSetNameUI.SaveJson();                            
            }
                    

            return jsonData; 
        }

        /// <summary>
        /// Keys missing from jsonData leave the current value as it is, and a null jsonData changes
        /// nothing. Values are assigned through the properties, so each one raises its change
        /// notification.
        /// </summary>
        protected void LoadJson(dynamic jsonData)
        {
            if (jsonData == null)
            {
                return;
            }

            if (jsonData.GetValue("UseClippingGeometry") != null)
            {                
                UseClippingGeometry = (bool)jsonData.UseClippingGeometry;                
            }
                        
            if (jsonData.GetValue("ClippingGeometrySelectionSetName") != null)
            {                
                ClippingGeometrySelectionSetName = (string)jsonData.ClippingGeometrySelectionSetName;                
            }
                                                
        }
        
        /// <summary>
        /// Resets both values through the rows' Value setters, so notifications fire and the tree
        /// may reload.
        /// </summary>
        public override void Reset()
        {
            UseClippingGeometryUI.Reset();            
            ClippingGeometrySelectionSetNameUI.Reset();            
        }
        
        /// <summary>
        /// Passes the edit state on to both rows so they match the group.
        /// </summary>
        public override void SetEditMode(bool isEditEnabled)
        {
            IsEditEnabled = isEditEnabled;
            UseClippingGeometryUI.IsEditEnabled = isEditEnabled;                                    
            ClippingGeometrySelectionSetNameUI.IsEditEnabled = isEditEnabled;                                    
        }
                
        /// <summary>
        /// Rows are placed under this item before hasChildren is checked, so the group joins its
        /// parent only when it has at least one row and is visible or invisible items are
        /// requested; otherwise it is removed from the parent.
        /// </summary>
        public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems)
        {
            UseClippingGeometryUI.CreateUI(treeView, this, createInvisibleTreeViewItems);            
            ClippingGeometrySelectionSetNameUI.CreateUI(treeView, this, createInvisibleTreeViewItems);
            
            if(hasChildren && (createInvisibleTreeViewItems || Visible))
            {
                if(treeViewParentItem.children == null)
                {
                    treeViewParentItem.AddChild(this);
                }

                if(!treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.AddChild(this);
                }
            }
            else
            {
                if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this))
                {
                    treeViewParentItem.children.Remove(this);
                }
            }
        }
    }
}
