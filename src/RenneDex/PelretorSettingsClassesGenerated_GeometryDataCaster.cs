/*
 * Defines two settings entries nested in the geometry data caster settings. The dither entry reads
 * its visibility from optional JSON, saves only that flag back, attaches itself to a tree view and
 * draws an enum popup. The fill mode entry's value reads and writes the parent's FillMode rather
 * than a field of its own.
 */
using System;
using UnityEngine;
using UnityEditor;
using UnityEditor.IMGUI.Controls;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEngine.SceneManagement;
using System.Collections.Generic;


namespace RenneDex{
public partial class PelretorGeometryDataCasterSettings: PelretorSettings {
public partial class PelretorDitherTypeEx:PelretorSettingsProperty {
	public PelretorDitherTypeEx(dynamic jsonData) : base("DitherType"){
		this.Type = "enum";
		this.HelpText = "The type of dithering to use when creating the output object.";
		this.TypeOverride = "";
		this.DefaultValue = Pelretor.EDitherPatterns.FloydSteinberg;
		// A null jsonData or a missing "Visible" key falls through to the else branch, so the
		// entry is visible by default.
		if (jsonData != null && jsonData.GetValue("Visible") != null) {
		this.Visible = Convert.ToBoolean(jsonData.Visible);
		} else {
		this.Visible=true;
		}

	}
	public override void Reset () {

		this.Value = this.DefaultValue;
	}
	public PelretorDitherTypeEx DeepCopy()
	{
		// MemberwiseClone is shallow, so the copy shares reference fields such as TreeView with
		// the original.
		return (PelretorDitherTypeEx)this.MemberwiseClone();
	}

	public Newtonsoft.Json.Linq.JObject SaveJson(){
		dynamic jObject = new Newtonsoft.Json.Linq.JObject();
	   // Only visibility is written; the chosen dither pattern is not part of this JSON.
	   jObject.Visible = Visible;
	   return jObject;
	}
	#region TreeView/UI stuff
	public TreeView TreeView {get; set;}

	/// <summary>
	/// Creates the UI for this object.
	/// </summary>
	public void CreateUI(TreeView treeView, TreeViewItem treeViewParentItem, bool createInvisibleTreeViewItems) {
		this.TreeView = treeView;

		// Invisible entries are detached unless the caller asks for invisible items, so hidden
		// settings drop out of the tree.
		if(createInvisibleTreeViewItems == false && this.Visible == false){
			//Remove it if it exists, but only if we don't want invisible TreeViewItems
			if(treeViewParentItem.children != null && treeViewParentItem.children.Contains(this)){
				treeViewParentItem.children.Remove(this);
			}
		}
		else{
			//Make sure it has a parentItem
			if(treeViewParentItem.children == null){
				treeViewParentItem.AddChild(this);
			}

			//Make sure it has it in its children list
			if(treeViewParentItem.children.Contains(this) == false){
				// After the AddChild above, children already contains this entry, so this second
				// check skips it and no duplicate is added.
				treeViewParentItem.AddChild(this);
			}
		}
	}
	public override void ShowUI(Rect rect){
		string labelName = ObjectNames.NicifyVariableName(this.Name);

		// The popup starts from the parent's current DitherType, and the selection is written back
		// through Value on every call.
		Enum enumValue = this.Parent.DitherType;
		enumValue = EditorGUI.EnumPopup(
				rect,
				new GUIContent(labelName, this.HelpText), 
				enumValue);
		this.Value = (Pelretor.EDitherPatterns)enumValue;
	}

	#endregion
} //End of class PelretorDitherTypeEx

public partial class PelretorFillModeEx:PelretorSettingsProperty {
	public PelretorGeometryDataCasterSettings Parent {
		get;
		set;
	}
	/// The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.
	public Pelretor.EAtlasFillMode Value { 
	get {
		// Parent must be set before Value is read or assigned, or this throws
		// NullReferenceException.
		return this.Parent.FillMode;
	}
	set {
		bool isDiff = this.Parent.FillMode != value;
		this.Parent.FillMode = value;
		// The change notification is raised on every assignment, even when the new value equals
		// the old one.
		this.OnPropertyChanged("Value");
	}
	}
	public Pelretor.EAtlasFillMode DefaultValue {
		get;
		set;
	}
	public System.Array EnumValues
	{
		// Enum.GetValues returns the members ordered by their underlying values.
		get { return Enum.GetValues(typeof(Pelretor.EAtlasFillMode)); }
	}
	/// <summary>
	/// Unlike the dither entry, this constructor takes no JSON, so the entry always starts visible.
	/// </summary>
	public PelretorFillModeEx() : base("FillMode"){
		this.Type = "enum";
		this.HelpText = "The fill mode determines what to do with the pixels that remain unfilled after both the casting and dilation has been performed. Options are:  NoFill = Do not fill remaining pixels  Interpolate = linearly interpolate the closest samples  NearestNeighbor = use the closest available pixel value without interpolation.";
		this.TypeOverride = "";
		this.DefaultValue = Pelretor.EAtlasFillMode.Interpolate;
		this.Visible=true;

	}
} //End of class PelretorFillModeEx
} //End of class  PelretorGeometryDataCasterSettings
} //End of namespace RenneDex
