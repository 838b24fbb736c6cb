/*
 * Holds the visibility options of a mesh-optimization settings group, one backing field and one
 * notifying property per option, each paired with a UI child object. The constructor builds every
 * child, points its Parent at this group, copies the child's DefaultValue into the matching
 * option, and appends the child to Items. The Visible getter does not store a flag. It derives the
 * group's visibility from VisibleOverride, the group Name and the children's own Visible flags.
 * Because of this, every UI child property must be assigned before Visible is read.
 */
using System;
using UnityEngine;

namespace RenneDex
{
	public partial class PelretorVisibilitySettings : PelretorSettings
	{

		/// <summary>
		/// Current option values. This file writes them only through the property setters, so each
		/// change raises a notification. Each one starts at its UI child's DefaultValue.
		/// </summary>
		private Pelretor.EVisibilityCameraMode _VisibilityCameraMode;
		private Pelretor.EUpVector _HemisphereUpVector;
		private System.Single _HemisphereCoverageAngle;
		private System.Int32 _HemisphereFidelity;
		private System.Int32 _SphereFidelity;
		private System.String _CameraSelectionSetName;
		private System.String _OccluderSelectionSetName;
		private System.Boolean _RemoveTrianglesNotOccludingOtherTriangles;
		private System.Single _FillNonVisibleAreaThreshold;
		private System.Boolean _UseBackfaceCulling;
		private System.Boolean _CullOccludedGeometry;
		private System.Boolean _ConservativeMode;
		private System.Single _VisibilityWeightsPower;
		private System.Boolean _UseVisibilityWeightsInTexcoordGenerator;
		private System.Boolean _UseVisibilityWeightsInReducer;
		private System.Boolean _ForceVisibilityCalculation;
		private Pelretor.EComputeVisibilityMode _ComputeVisibilityMode;

		/// <summary>
		/// Visibility is computed on each read rather than stored, so it follows the children and
		/// VisibleOverride as they change.
		/// </summary>
		public override bool Visible {
			get {
				// VisibleOverride takes precedence over everything below: when it is false the
				// group is hidden even if every child is visible.
				if (!VisibleOverride)
					return false;
				// A group whose Name is "InputMaterialSettings" is always hidden, whatever its
				// children report.
				if (Name == "InputMaterialSettings")
					return false;
				// Checks stop at the first visible child. For example, if only
				// ComputeVisibilityModeUI is visible, all earlier checks fall through and the last
				// one returns true. A null child property here throws, so none may be cleared
				// through its public setter.
				if (VisibilityCameraModeUI.Visible)
					return true;
				if (HemisphereUpVectorUI.Visible)
					return true;
				if (HemisphereCoverageAngleUI.Visible)
					return true;
				if (HemisphereFidelityUI.Visible)
					return true;
				if (SphereFidelityUI.Visible)
					return true;
				if (CameraSelectionSetNameUI.Visible)
					return true;
				if (OccluderSelectionSetNameUI.Visible)
					return true;
				if (RemoveTrianglesNotOccludingOtherTrianglesUI.Visible)
					return true;
				if (FillNonVisibleAreaThresholdUI.Visible)
					return true;
				if (UseBackfaceCullingUI.Visible)
					return true;
				if (CullOccludedGeometryUI.Visible)
					return true;
				if (ConservativeModeUI.Visible)
					return true;
				if (VisibilityWeightsPowerUI.Visible)
					return true;
				if (UseVisibilityWeightsInTexcoordGeneratorUI.Visible)
					return true;
				if (UseVisibilityWeightsInReducerUI.Visible)
					return true;
				if (ForceVisibilityCalculationUI.Visible)
					return true;
				if (ComputeVisibilityModeUI.Visible)
					return true;
				// Reached only when no child is visible, so a group with all children hidden
				// disappears too.
				return false;
			}
			// The assigned value is discarded, so setting true or false has the same effect.
			// Setting Visible only raises a change notification, which makes listeners re-read the
			// derived getter above.
			set {
				OnPropertyChanged("Visible");
			}
		}

		/// <summary>
		/// Tree item above this group. Nothing in this file assigns or reads it.
		/// </summary>
		public PelretorTreeViewItem Parent { get; set; }

		/// <summary>
		/// Every option property follows this pattern: the getter returns the backing field, and
		/// the setter stores the value and raises a notification named after the property. The
		/// notification fires even when the new value equals the old one, and the name string must
		/// match the property name exactly.
		/// </summary>
		public Pelretor.EVisibilityCameraMode VisibilityCameraMode {
			get { return _VisibilityCameraMode; }
			set {
				_VisibilityCameraMode = value;
				OnPropertyChanged("VisibilityCameraMode");
			}
		}
		/// <summary>
		/// Companion UI child for this option, assigned once by the constructor. The Visible getter
		/// reads its Visible flag, so it must not be null.
		/// </summary>
		public PelretorVisibilityCameraModeEx VisibilityCameraModeUI { get; set; }

		public Pelretor.EUpVector HemisphereUpVector {
			get { return _HemisphereUpVector; }
			set {
				_HemisphereUpVector = value;
				OnPropertyChanged("HemisphereUpVector");
			}
		}
		public PelretorHemisphereUpVectorEx HemisphereUpVectorUI { get; set; }

		/// <summary>
		/// No range check is applied here. Any float, including negative or NaN values, is stored
		/// and announced as is.
		/// </summary>
		public float HemisphereCoverageAngle {
			get { return _HemisphereCoverageAngle; }
			set {
				_HemisphereCoverageAngle = value;
				OnPropertyChanged("HemisphereCoverageAngle");
			}
		}
		public PelretorHemisphereCoverageAngleEx HemisphereCoverageAngleUI { get; set; }

		/// <summary>
		/// Integer option, stored without bounds checking. Zero or negative values pass through
		/// unchanged.
		/// </summary>
		public int HemisphereFidelity {
			get { return _HemisphereFidelity; }
			set {
				_HemisphereFidelity = value;
				OnPropertyChanged("HemisphereFidelity");
			}
		}
		public PelretorHemisphereFidelityEx HemisphereFidelityUI { get; set; }

		public int SphereFidelity {
			get { return _SphereFidelity; }
			set {
				_SphereFidelity = value;
				OnPropertyChanged("SphereFidelity");
			}
		}
		public PelretorSphereFidelityEx SphereFidelityUI { get; set; }

		/// <summary>
		/// The string is stored as given, so a null or empty name from the default or a caller
		/// stays null or empty.
		/// </summary>
		public string CameraSelectionSetName {
			get { return _CameraSelectionSetName; }
			set {
				_CameraSelectionSetName = value;
				OnPropertyChanged("CameraSelectionSetName");
			}
		}
		public PelretorCameraSelectionSetNameEx CameraSelectionSetNameUI { get; set; }

		public string OccluderSelectionSetName {
			get { return _OccluderSelectionSetName; }
			set {
				_OccluderSelectionSetName = value;
				OnPropertyChanged("OccluderSelectionSetName");
			}
		}
		public PelretorOccluderSelectionSetNameEx OccluderSelectionSetNameUI { get; set; }

		public bool RemoveTrianglesNotOccludingOtherTriangles {
			get { return _RemoveTrianglesNotOccludingOtherTriangles; }
			set {
				_RemoveTrianglesNotOccludingOtherTriangles = value;
				OnPropertyChanged("RemoveTrianglesNotOccludingOtherTriangles");
			}
		}
		public PelretorRemoveTrianglesNotOccludingOtherTrianglesEx RemoveTrianglesNotOccludingOtherTrianglesUI { get; set; }

		/// <summary>
		/// Like the other float options, this threshold is accepted without validation.
		/// </summary>
		public float FillNonVisibleAreaThreshold {
			get { return _FillNonVisibleAreaThreshold; }
			set {
				_FillNonVisibleAreaThreshold = value;
				OnPropertyChanged("FillNonVisibleAreaThreshold");
			}
		}
		public PelretorFillNonVisibleAreaThresholdEx FillNonVisibleAreaThresholdUI { get; set; }

		public bool UseBackfaceCulling {
			get { return _UseBackfaceCulling; }
			set {
				_UseBackfaceCulling = value;
				OnPropertyChanged("UseBackfaceCulling");
			}
		}
		public PelretorUseBackfaceCullingEx UseBackfaceCullingUI { get; set; }

		public bool CullOccludedGeometry {
			get { return _CullOccludedGeometry; }
			set {
				_CullOccludedGeometry = value;
				OnPropertyChanged("CullOccludedGeometry");
			}
		}
		public PelretorCullOccludedGeometryEx CullOccludedGeometryUI { get; set; }

		public bool ConservativeMode {
			get { return _ConservativeMode; }
			set {
				_ConservativeMode = value;
				OnPropertyChanged("ConservativeMode");
			}
		}
		public PelretorConservativeModeEx ConservativeModeUI { get; set; }

		public float VisibilityWeightsPower {
			get { return _VisibilityWeightsPower; }
			set {
				_VisibilityWeightsPower = value;
				OnPropertyChanged("VisibilityWeightsPower");
			}
		}
		public PelretorVisibilityWeightsPowerEx VisibilityWeightsPowerUI { get; set; }

		public bool UseVisibilityWeightsInTexcoordGenerator {
			get { return _UseVisibilityWeightsInTexcoordGenerator; }
			set {
				_UseVisibilityWeightsInTexcoordGenerator = value;
				OnPropertyChanged("UseVisibilityWeightsInTexcoordGenerator");
			}
		}
		public PelretorUseVisibilityWeightsInTexcoordGeneratorEx UseVisibilityWeightsInTexcoordGeneratorUI { get; set; }

		public bool UseVisibilityWeightsInReducer {
			get { return _UseVisibilityWeightsInReducer; }
			set {
				_UseVisibilityWeightsInReducer = value;
				OnPropertyChanged("UseVisibilityWeightsInReducer");
			}
		}
		public PelretorUseVisibilityWeightsInReducerEx UseVisibilityWeightsInReducerUI { get; set; }

		public bool ForceVisibilityCalculation {
			get { return _ForceVisibilityCalculation; }
			set {
				_ForceVisibilityCalculation = value;
				OnPropertyChanged("ForceVisibilityCalculation");
			}
		}
		public PelretorForceVisibilityCalculationEx ForceVisibilityCalculationUI { get; set; }

		public Pelretor.EComputeVisibilityMode ComputeVisibilityMode {
			get { return _ComputeVisibilityMode; }
			set {
				_ComputeVisibilityMode = value;
				OnPropertyChanged("ComputeVisibilityMode");
			}
		}
		public PelretorComputeVisibilityModeEx ComputeVisibilityModeUI { get; set; }

		/// <summary>
		/// The base receives the group name "VisibilitySettings". The other settings below are all
		/// built in this constructor.
		/// </summary>
		public PelretorVisibilitySettings() : base("VisibilitySettings")
		{
			// Because the setter ignores its value, this line only raises a Visible notification.
			// At this point no child exists yet, so the getter must not run until construction
			// finishes.
			Visible = true;
			// Each option follows the same four steps: create the child, set its Parent, copy its
			// DefaultValue, then add it to Items. Items therefore ends up holding the children in
			// the same order the Visible getter checks them.
			VisibilityCameraModeUI = new PelretorVisibilityCameraModeEx();
			VisibilityCameraModeUI.Parent = this;
			// The default goes through the property setter rather than the field, so each of the
			// 17 options raises its own notification. Counting the Visible one, this constructor
			// raises 18 notifications.
			this.VisibilityCameraMode = VisibilityCameraModeUI.DefaultValue;
			Items.Add(VisibilityCameraModeUI);
			HemisphereUpVectorUI = new PelretorHemisphereUpVectorEx();
			HemisphereUpVectorUI.Parent = this;
			this.HemisphereUpVector = HemisphereUpVectorUI.DefaultValue;
			Items.Add(HemisphereUpVectorUI);
			HemisphereCoverageAngleUI = new PelretorHemisphereCoverageAngleEx();
			HemisphereCoverageAngleUI.Parent = this;
			this.HemisphereCoverageAngle = HemisphereCoverageAngleUI.DefaultValue;
			Items.Add(HemisphereCoverageAngleUI);
			HemisphereFidelityUI = new PelretorHemisphereFidelityEx();
			HemisphereFidelityUI.Parent = this;
			this.HemisphereFidelity = HemisphereFidelityUI.DefaultValue;
			Items.Add(HemisphereFidelityUI);
			SphereFidelityUI = new PelretorSphereFidelityEx();
			SphereFidelityUI.Parent = this;
			this.SphereFidelity = SphereFidelityUI.DefaultValue;
			Items.Add(SphereFidelityUI);
			CameraSelectionSetNameUI = new PelretorCameraSelectionSetNameEx();
			CameraSelectionSetNameUI.Parent = this;
			this.CameraSelectionSetName = CameraSelectionSetNameUI.DefaultValue;
			Items.Add(CameraSelectionSetNameUI);
			OccluderSelectionSetNameUI = new PelretorOccluderSelectionSetNameEx();
			OccluderSelectionSetNameUI.Parent = this;
			this.OccluderSelectionSetName = OccluderSelectionSetNameUI.DefaultValue;
			Items.Add(OccluderSelectionSetNameUI);
			RemoveTrianglesNotOccludingOtherTrianglesUI = new PelretorRemoveTrianglesNotOccludingOtherTrianglesEx();
			RemoveTrianglesNotOccludingOtherTrianglesUI.Parent = this;
			this.RemoveTrianglesNotOccludingOtherTriangles = RemoveTrianglesNotOccludingOtherTrianglesUI.DefaultValue;
			Items.Add(RemoveTrianglesNotOccludingOtherTrianglesUI);
			FillNonVisibleAreaThresholdUI = new PelretorFillNonVisibleAreaThresholdEx();
			FillNonVisibleAreaThresholdUI.Parent = this;
			this.FillNonVisibleAreaThreshold = FillNonVisibleAreaThresholdUI.DefaultValue;
			Items.Add(FillNonVisibleAreaThresholdUI);
			UseBackfaceCullingUI = new PelretorUseBackfaceCullingEx();
			UseBackfaceCullingUI.Parent = this;
			this.UseBackfaceCulling = UseBackfaceCullingUI.DefaultValue;
			Items.Add(UseBackfaceCullingUI);
			CullOccludedGeometryUI = new PelretorCullOccludedGeometryEx();
			CullOccludedGeometryUI.Parent = this;
			this.CullOccludedGeometry = CullOccludedGeometryUI.DefaultValue;
			Items.Add(CullOccludedGeometryUI);
			ConservativeModeUI = new PelretorConservativeModeEx();
			ConservativeModeUI.Parent = this;
			this.ConservativeMode = ConservativeModeUI.DefaultValue;
			Items.Add(ConservativeModeUI);
			VisibilityWeightsPowerUI = new PelretorVisibilityWeightsPowerEx();
			VisibilityWeightsPowerUI.Parent = this;
			this.VisibilityWeightsPower = VisibilityWeightsPowerUI.DefaultValue;
			Items.Add(VisibilityWeightsPowerUI);
			UseVisibilityWeightsInTexcoordGeneratorUI = new PelretorUseVisibilityWeightsInTexcoordGeneratorEx();
			UseVisibilityWeightsInTexcoordGeneratorUI.Parent = this;
			this.UseVisibilityWeightsInTexcoordGenerator = UseVisibilityWeightsInTexcoordGeneratorUI.DefaultValue;
			Items.Add(UseVisibilityWeightsInTexcoordGeneratorUI);
			UseVisibilityWeightsInReducerUI = new PelretorUseVisibilityWeightsInReducerEx();
			UseVisibilityWeightsInReducerUI.Parent = this;
			this.UseVisibilityWeightsInReducer = UseVisibilityWeightsInReducerUI.DefaultValue;
			Items.Add(UseVisibilityWeightsInReducerUI);
			ForceVisibilityCalculationUI = new PelretorForceVisibilityCalculationEx();
			ForceVisibilityCalculationUI.Parent = this;
			this.ForceVisibilityCalculation = ForceVisibilityCalculationUI.DefaultValue;
			Items.Add(ForceVisibilityCalculationUI);
			ComputeVisibilityModeUI = new PelretorComputeVisibilityModeEx();
			ComputeVisibilityModeUI.Parent = this;
			// The last option is initialized here. Once this line and the Items.Add below it
			// finish, every child property used by the Visible getter is non-null.
			this.ComputeVisibilityMode = ComputeVisibilityModeUI.DefaultValue;
			Items.Add(ComputeVisibilityModeUI);
		}
	}
}
