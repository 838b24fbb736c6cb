/*
 * Holds one group of mesh-combining options: merging, hidden-geometry culling and its precision,
 * UV-tile subdivision and its tile size, and keeping unprocessed meshes. Each option is kept
 * twice, as a plain value and as a child UI item. The constructor builds each child, links it back
 * to this group, seeds the value from the child's DefaultValue and adds the child to Items. Every
 * value setter stores the new value and raises OnPropertyChanged with that property's name. The
 * group's visibility is worked out from an override, its Name and its children.
 */
using System;

namespace RenneDex
{
    public partial class PelretorAggregationSettings : PelretorSettings
    {
        //---------------------------------------------------------------------
        public override bool Visible
        {
            get
            {
                // VisibleOverride set to false hides the group no matter what its children report.
                if ( VisibleOverride == false ) return false;

                // A group named "InputMaterialSettings" is always hidden, even when its children
                // are visible.
                if ( this.Name == "InputMaterialSettings" ) return false;

                // The group shows if any one child is visible. The checks stop at the first
                // visible child, and the result is false only when all six children are hidden.
                if ( this.MergeGeometriesUI.Visible) return true;
                if ( this.EnableGeometryCullingUI.Visible) return true;
                if ( this.GeometryCullingPrecisionUI.Visible) return true;
                if ( this.SubdivideGeometryBasedOnUVTilesUI.Visible) return true;
                if ( this.SubdivisionTileSizeUI.Visible) return true;
                if ( this.KeepUnprocessedSceneMeshesUI.Visible) return true;
                return false;
            }
            set
            {
                // The assigned value is ignored. The setter only sends a "Visible" notification so
                // observers read the getter again, which means assigning false does not hide the
                // group.
                OnPropertyChanged("Visible");
            }
        }

        //---------------------------------------------------------------------
        public PelretorTreeViewItem Parent
        {
            get;
            set;
        }

        //---------------------------------------------------------------------
        private Boolean _MergeGeometries;
        //---------------------------------------------------------------------
        public Boolean MergeGeometries
        {
            get
            {
                return _MergeGeometries;
            }
            set
            {
                // The notification is raised on every assignment, even when the new value equals
                // the old one.
                _MergeGeometries = value;
                OnPropertyChanged("MergeGeometries");
            }
        }

        //---------------------------------------------------------------------
        public PelretorMergeGeometriesEx MergeGeometriesUI
        {
            get;
            set;
        }

        private Boolean _EnableGeometryCulling;
        //---------------------------------------------------------------------
        public Boolean EnableGeometryCulling
        {
            get
            {
                return _EnableGeometryCulling;
            }
            set
            {
                _EnableGeometryCulling = value;
                OnPropertyChanged("EnableGeometryCulling");
            }
        }

        //---------------------------------------------------------------------
        public PelretorEnableGeometryCullingEx EnableGeometryCullingUI
        {
            get;
            set;
        }

        private Single _GeometryCullingPrecision;
        //---------------------------------------------------------------------
        public Single GeometryCullingPrecision
        {
            get
            {
                return _GeometryCullingPrecision;
            }
            set
            {
                // Any Single is stored as given. No clamping happens here.
                _GeometryCullingPrecision = value;
                OnPropertyChanged("GeometryCullingPrecision");
            }
        }

        //---------------------------------------------------------------------
        public PelretorGeometryCullingPrecisionEx GeometryCullingPrecisionUI
        {
            get;
            set;
        }

        private Boolean _SubdivideGeometryBasedOnUVTiles;
        //---------------------------------------------------------------------
        public Boolean SubdivideGeometryBasedOnUVTiles
        {
            get
            {
                return _SubdivideGeometryBasedOnUVTiles;
            }
            set
            {
                _SubdivideGeometryBasedOnUVTiles = value;
                OnPropertyChanged("SubdivideGeometryBasedOnUVTiles");
            }
        }

        //---------------------------------------------------------------------
        public PelretorSubdivideGeometryBasedOnUVTilesEx SubdivideGeometryBasedOnUVTilesUI
        {
            get;
            set;
        }

        private Int32 _SubdivisionTileSize;
        //---------------------------------------------------------------------
        public Int32 SubdivisionTileSize
        {
            get
            {
                return _SubdivisionTileSize;
            }
            set
            {
                // Any Int32 is stored as given, zero and negatives included.
                _SubdivisionTileSize = value;
                OnPropertyChanged("SubdivisionTileSize");
            }
        }

        //---------------------------------------------------------------------
        public PelretorSubdivisionTileSizeEx SubdivisionTileSizeUI
        {
            get;
            set;
        }

        private Boolean _KeepUnprocessedSceneMeshes;
        //---------------------------------------------------------------------
        public Boolean KeepUnprocessedSceneMeshes
        {
            get
            {
                return _KeepUnprocessedSceneMeshes;
            }
            set
            {
                _KeepUnprocessedSceneMeshes = value;
                OnPropertyChanged("KeepUnprocessedSceneMeshes");
            }
        }

        //---------------------------------------------------------------------
        public PelretorKeepUnprocessedSceneMeshesEx KeepUnprocessedSceneMeshesUI
        {
            get;
            set;
        }

        //---------------------------------------------------------------------
        public PelretorAggregationSettings()
            : base("AggregationSettings")
        {
            // This only sends a "Visible" notification, because the setter discards the value. The
            // group's actual visibility still comes from the getter.
            Visible = true;

            // Every option follows the same four steps: create the child, set its Parent to this
            // group, copy its DefaultValue into the matching property, then add it to Items. The
            // children are added to Items in the same order the Visible getter checks them.
            MergeGeometriesUI = new PelretorMergeGeometriesEx();
            MergeGeometriesUI.Parent = this;
            // Assigning through the property, not the backing field, raises a change notification
            // during construction. For example, if the child's DefaultValue is true,
            // MergeGeometries starts as true and "MergeGeometries" is reported.
            MergeGeometries = MergeGeometriesUI.DefaultValue;
            Items.Add(MergeGeometriesUI);
            EnableGeometryCullingUI = new PelretorEnableGeometryCullingEx();
            EnableGeometryCullingUI.Parent = this;
            EnableGeometryCulling = EnableGeometryCullingUI.DefaultValue;
            Items.Add(EnableGeometryCullingUI);
            GeometryCullingPrecisionUI = new PelretorGeometryCullingPrecisionEx();
            GeometryCullingPrecisionUI.Parent = this;
            // The precision starts at the child's Single default, so the group and its child agree
            // on the value until one of them changes.
            GeometryCullingPrecision = GeometryCullingPrecisionUI.DefaultValue;
            Items.Add(GeometryCullingPrecisionUI);
            SubdivideGeometryBasedOnUVTilesUI = new PelretorSubdivideGeometryBasedOnUVTilesEx();
            SubdivideGeometryBasedOnUVTilesUI.Parent = this;
            SubdivideGeometryBasedOnUVTiles = SubdivideGeometryBasedOnUVTilesUI.DefaultValue;
            Items.Add(SubdivideGeometryBasedOnUVTilesUI);
            SubdivisionTileSizeUI = new PelretorSubdivisionTileSizeEx();
            SubdivisionTileSizeUI.Parent = this;
            // The tile size starts at the child's Int32 default, so the group and its child agree
            // on the value until one of them changes.
            SubdivisionTileSize = SubdivisionTileSizeUI.DefaultValue;
            Items.Add(SubdivisionTileSizeUI);
            KeepUnprocessedSceneMeshesUI = new PelretorKeepUnprocessedSceneMeshesEx();
            KeepUnprocessedSceneMeshesUI.Parent = this;
            KeepUnprocessedSceneMeshes = KeepUnprocessedSceneMeshesUI.DefaultValue;
            // This last Add completes the children. Items then holds six entries, one for each
            // option, in declaration order.
            Items.Add(KeepUnprocessedSceneMeshesUI);
        }
    }
}
