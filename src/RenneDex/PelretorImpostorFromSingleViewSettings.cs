/*
 * Keeps twelve option values for a settings group, each stored in a private field and paired with
 * a UI item object of its own type. The constructor builds every UI item, points it back at this
 * group, seeds the matching property from the item's DefaultValue and appends the item to Items.
 * Each property setter stores its value and then raises a change notification carrying the
 * property's name, whether or not the value changed. Visibility is not stored: the Visible getter
 * works it out on each read from VisibleOverride, Name and the UI items' own Visible flags.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RenneDex;

namespace RenneDex
{
  public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
  {
    public override bool Visible 
    { 
      // The checks run in order and stop at the first match. A false VisibleOverride or the name
      // InputMaterialSettings hides the group whatever its items say; otherwise the group is
      // visible as soon as one item is. For example, with VisibleOverride true and only TwoSidedUI
      // visible, the getter returns true at the TwoSided check; with no item visible it falls
      // through to false.
      get
      { 
          if (!VisibleOverride) return false;
          if (Name == "InputMaterialSettings") return false;
          if (UseTightFittingUI.Visible) return true;
          if (TightFittingDepthOffsetUI.Visible) return true;
          if (TwoSidedUI.Visible) return true;
          if (ViewDirectionXUI.Visible) return true;
          if (ViewDirectionYUI.Visible) return true;
          if (ViewDirectionZUI.Visible) return true;
          if (TexCoordPaddingUI.Visible) return true;
          if (UseOverrideCenterAndRadiusUI.Visible) return true;
          if (OverrideRadiusUI.Visible) return true;
          if (OverrideCenterXUI.Visible) return true;
          if (OverrideCenterYUI.Visible) return true;
          if (OverrideCenterZUI.Visible) return true;
          return false; 
        }
      // The assigned value is thrown away; setting Visible only raises the notification so that
      // listeners read the getter again.
      set
      { 
          OnPropertyChanged("Visible");
      }
     }
    /// <summary>
    /// Tree item above this group; the constructor leaves it unset, so it stays null until it is
    /// set from outside.
    /// </summary>
    public PelretorTreeViewItem Parent { get; set; }
		private bool _UseTightFitting;
		/// <summary>
		/// Like every option property here, the setter raises the notification even when the new
		/// value equals the old one.
		/// </summary>
		public bool UseTightFitting 
		 {
		 	 get
		 	 {
		 	 	return _UseTightFitting;
		 	 }
		 	 set
		 	 {
		 	 	_UseTightFitting = value;
		 	 	OnPropertyChanged("UseTightFitting");
		 	 }
		 }
		 /// <summary>
		 /// Each of these UI objects supplies the starting value through DefaultValue and takes
		 /// part in the Visible getter through its own Visible flag.
		 /// </summary>
		 public PelretorUseTightFittingEx UseTightFittingUI { get; set; }
    
		private float _TightFittingDepthOffset;
		public float TightFittingDepthOffset 
		 {
		 	 get
		 	 {
		 	 	return _TightFittingDepthOffset;
		 	 }
		 	 set
		 	 {
		 	 	_TightFittingDepthOffset = value;
		 	 	OnPropertyChanged("TightFittingDepthOffset");
		 	 }
		 }
		 public PelretorTightFittingDepthOffsetEx TightFittingDepthOffsetUI { get; set; }
    
		private bool _TwoSided;
		public bool TwoSided 
		 {
		 	 get
		 	 {
		 	 	return _TwoSided;
		 	 }
		 	 set
		 	 {
		 	 	_TwoSided = value;
		 	 	OnPropertyChanged("TwoSided");
		 	 }
		 }
		 public PelretorTwoSidedEx TwoSidedUI { get; set; }
    
		/// <summary>
		/// The three view direction components are stored and notified one at a time; nothing here
		/// keeps them normalised or non-zero.
		/// </summary>
		private float _ViewDirectionX;
		public float ViewDirectionX 
		 {
		 	 get
		 	 {
		 	 	return _ViewDirectionX;
		 	 }
		 	 set
		 	 {
		 	 	_ViewDirectionX = value;
		 	 	OnPropertyChanged("ViewDirectionX");
		 	 }
		 }
		 public PelretorViewDirectionXEx ViewDirectionXUI { get; set; }
    
		private float _ViewDirectionY;
		public float ViewDirectionY 
		 {
		 	 get
		 	 {
		 	 	return _ViewDirectionY;
		 	 }
		 	 set
		 	 {
		 	 	_ViewDirectionY = value;
		 	 	OnPropertyChanged("ViewDirectionY");
		 	 }
		 }
		 public PelretorViewDirectionYEx ViewDirectionYUI { get; set; }
    
		private float _ViewDirectionZ;
		public float ViewDirectionZ 
		 {
		 	 get
		 	 {
		 	 	return _ViewDirectionZ;
		 	 }
		 	 set
		 	 {
		 	 	_ViewDirectionZ = value;
		 	 	OnPropertyChanged("ViewDirectionZ");
		 	 }
		 }
		 public PelretorViewDirectionZEx ViewDirectionZUI { get; set; }
    
		private float _TexCoordPadding;
		public float TexCoordPadding 
		 {
		 	 get
		 	 {
		 	 	return _TexCoordPadding;
		 	 }
		 	 set
		 	 {
		 	 	_TexCoordPadding = value;
		 	 	OnPropertyChanged("TexCoordPadding");
		 	 }
		 }
		 public PelretorTexCoordPaddingEx TexCoordPaddingUI { get; set; }
    
		/// <summary>
		/// This flag and the radius and centre values below are independent properties; this class
		/// does not clear or ignore the override values when the flag is false.
		/// </summary>
		private bool _UseOverrideCenterAndRadius;
		public bool UseOverrideCenterAndRadius 
		 {
		 	 get
		 	 {
		 	 	return _UseOverrideCenterAndRadius;
		 	 }
		 	 set
		 	 {
		 	 	_UseOverrideCenterAndRadius = value;
		 	 	OnPropertyChanged("UseOverrideCenterAndRadius");
		 	 }
		 }
		 public PelretorUseOverrideCenterAndRadiusEx UseOverrideCenterAndRadiusUI { get; set; }
    
		private float _OverrideRadius;
		public float OverrideRadius 
		 {
		 	 get
		 	 {
		 	 	return _OverrideRadius;
		 	 }
		 	 set
		 	 {
		 	 	_OverrideRadius = value;
		 	 	OnPropertyChanged("OverrideRadius");
		 	 }
		 }
		 public PelretorOverrideRadiusEx OverrideRadiusUI { get; set; }
    
		private float _OverrideCenterX;
		public float OverrideCenterX 
		 {
		 	 get
		 	 {
		 	 	return _OverrideCenterX;
		 	 }
		 	 set
		 	 {
		 	 	_OverrideCenterX = value;
		 	 	OnPropertyChanged("OverrideCenterX");
		 	 }
		 }
		 public PelretorOverrideCenterXEx OverrideCenterXUI { get; set; }
    
		private float _OverrideCenterY;
		public float OverrideCenterY 
		 {
		 	 get
		 	 {
		 	 	return _OverrideCenterY;
		 	 }
		 	 set
		 	 {
		 	 	_OverrideCenterY = value;
		 	 	OnPropertyChanged("OverrideCenterY");
		 	 }
		 }
		 public PelretorOverrideCenterYEx OverrideCenterYUI { get; set; }
    
		private float _OverrideCenterZ;
		public float OverrideCenterZ 
		 {
		 	 get
		 	 {
		 	 	return _OverrideCenterZ;
		 	 }
		 	 set
		 	 {
		 	 	_OverrideCenterZ = value;
		 	 	OnPropertyChanged("OverrideCenterZ");
		 	 }
		 }
		 public PelretorOverrideCenterZEx OverrideCenterZUI { get; set; }
    /// <summary>
    /// Passes the fixed name ImpostorFromSingleViewSettings to the base constructor.
    /// </summary>
    public PelretorImpostorFromSingleViewSettings():base("ImpostorFromSingleViewSettings" )
	{
      // Runs before any UI item is created and stores nothing; it only raises the Visible
      // notification.
      Visible = true;

      // Every option follows the same four steps: create the UI item, set its Parent to this
      // group, copy its DefaultValue through the property setter, which raises one notification
      // per option, and add the item to Items. Items therefore holds the twelve UI items in the
      // order they are added here.
      UseTightFittingUI = new PelretorUseTightFittingEx();
      UseTightFittingUI.Parent = this;
	    UseTightFitting = UseTightFittingUI.DefaultValue;
		  Items.Add(UseTightFittingUI);
      TightFittingDepthOffsetUI = new PelretorTightFittingDepthOffsetEx();
      TightFittingDepthOffsetUI.Parent = this;
	    TightFittingDepthOffset = TightFittingDepthOffsetUI.DefaultValue;
		  Items.Add(TightFittingDepthOffsetUI);
      TwoSidedUI = new PelretorTwoSidedEx();
      TwoSidedUI.Parent = this;
	    TwoSided = TwoSidedUI.DefaultValue;
		  Items.Add(TwoSidedUI);
      ViewDirectionXUI = new PelretorViewDirectionXEx();
      ViewDirectionXUI.Parent = this;
	    ViewDirectionX = ViewDirectionXUI.DefaultValue;
		  Items.Add(ViewDirectionXUI);
      ViewDirectionYUI = new PelretorViewDirectionYEx();
      ViewDirectionYUI.Parent = this;
	    ViewDirectionY = ViewDirectionYUI.DefaultValue;
		  Items.Add(ViewDirectionYUI);
      ViewDirectionZUI = new PelretorViewDirectionZEx();
      ViewDirectionZUI.Parent = this;
	    ViewDirectionZ = ViewDirectionZUI.DefaultValue;
		  Items.Add(ViewDirectionZUI);
      TexCoordPaddingUI = new PelretorTexCoordPaddingEx();
      TexCoordPaddingUI.Parent = this;
	    TexCoordPadding = TexCoordPaddingUI.DefaultValue;
		  Items.Add(TexCoordPaddingUI);
      UseOverrideCenterAndRadiusUI = new PelretorUseOverrideCenterAndRadiusEx();
      UseOverrideCenterAndRadiusUI.Parent = this;
	    UseOverrideCenterAndRadius = UseOverrideCenterAndRadiusUI.DefaultValue;
		  Items.Add(UseOverrideCenterAndRadiusUI);
      OverrideRadiusUI = new PelretorOverrideRadiusEx();
      OverrideRadiusUI.Parent = this;
	    OverrideRadius = OverrideRadiusUI.DefaultValue;
		  Items.Add(OverrideRadiusUI);
      OverrideCenterXUI = new PelretorOverrideCenterXEx();
      OverrideCenterXUI.Parent = this;
	    OverrideCenterX = OverrideCenterXUI.DefaultValue;
		  Items.Add(OverrideCenterXUI);
      OverrideCenterYUI = new PelretorOverrideCenterYEx();
      OverrideCenterYUI.Parent = this;
	    OverrideCenterY = OverrideCenterYUI.DefaultValue;
		  Items.Add(OverrideCenterYUI);
      // This is the last item added, so the Z centre item ends up at the end of Items, after the X
      // and Y centre items.
      OverrideCenterZUI = new PelretorOverrideCenterZEx();
      OverrideCenterZUI.Parent = this;
	    OverrideCenterZ = OverrideCenterZUI.DefaultValue;
		  Items.Add(OverrideCenterZUI);
		}
	}
}
