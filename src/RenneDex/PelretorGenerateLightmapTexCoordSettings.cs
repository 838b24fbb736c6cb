/*
 * Holds the lightmap texture coordinate options as one settings group, where each option pairs a
 * stored value with a child UI item of its own type. The constructor creates each child item,
 * points it back at this group, copies the child's default into the matching property and adds the
 * child to Items. Every property setter stores its value and raises a change notification under
 * the property's own name. The group's visibility is not stored: it is worked out on each read
 * from an override flag, the group's name and the visibility of its eight child items.
 */
using System.ComponentModel;
using UnityEngine;
using UnityEditor;

namespace RenneDex
{
    public partial class PelretorGenerateLightmapTexCoordSettings : PelretorSettings
    {
        /// <summary>
        /// Read is computed and write stores nothing, so listeners that get the "Visible"
        /// notification must read the getter again to learn the current state.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // The override flag wins over everything else: when it is false, the group stays
                // hidden even if every child item is visible.
                if (!VisibleOverride)
                    return false;

                // A group named "InputMaterialSettings" is always hidden, whatever its children
                // report.
                if (Name == "InputMaterialSettings")
                    return false;

                // The children are checked in order and the first visible one returns true. For
                // example, if only GutterSpaceUI is visible, the first six checks fail and the
                // seventh returns true; if all eight are hidden, the group is hidden.
                if (GenerateLightmapTexCoordUI.Visible) return true;
                else if (LightmapTexCoordLevelUI.Visible) return true;
                else if (LightmapTexCoordNameUI.Visible) return true;
                else if (ChartAggregatorModeUI.Visible) return true;
                else if (TextureWidthUI.Visible) return true;
                else if (TextureHeightUI.Visible) return true;
                else if (GutterSpaceUI.Visible) return true;
                else if (SourceTexCoordLevelUI.Visible) return true;
                else
                    return false;
            }
            set
            {
                // The assigned value is thrown away; the setter only raises the notification.
                OnPropertyChanged("Visible");
            }
        }

        public PelretorTreeViewItem Parent { get; set; }

        private bool _GenerateLightmapTexCoord;
        /// <summary>
        /// Each setter raises its notification even when the new value equals the old one, and the
        /// string passed must match the property name for listeners to pick up the change.
        /// </summary>
        public bool GenerateLightmapTexCoord
        {
            get
            {
                return _GenerateLightmapTexCoord;
            }
            set
            {
                _GenerateLightmapTexCoord = value;
                OnPropertyChanged("GenerateLightmapTexCoord");
            }
        }
        /// <summary>
        /// Assigned once by the constructor; its DefaultValue seeds GenerateLightmapTexCoord.
        /// </summary>
        public PelretorGenerateLightmapTexCoordEx GenerateLightmapTexCoordUI
        {
            get; set;
        }


        private int _LightmapTexCoordLevel;
        public int LightmapTexCoordLevel
        {
            get
            {
                return _LightmapTexCoordLevel;
            }
            set
            {
                _LightmapTexCoordLevel = value;
                OnPropertyChanged("LightmapTexCoordLevel");
            }
        }
        public PelretorLightmapTexCoordLevelEx LightmapTexCoordLevelUI
        {
            get; set;
        }


        private string _LightmapTexCoordName;
        public string LightmapTexCoordName
        {
            get
            {
                return _LightmapTexCoordName;
            }
            set
            {
                _LightmapTexCoordName = value;
                OnPropertyChanged("LightmapTexCoordName");
            }
        }
        public PelretorLightmapTexCoordNameEx LightmapTexCoordNameUI
        {
            get; set;
        }


        /// <summary>
        /// Uses the chart grouping enum declared inside Pelretor; its default comes from
        /// ChartAggregatorModeUI.
        /// </summary>
        private Pelretor.EChartAggregatorMode _ChartAggregatorMode;
        public Pelretor.EChartAggregatorMode ChartAggregatorMode
        {
            get
            {
                return _ChartAggregatorMode;
            }
            set
            {
                _ChartAggregatorMode = value;
                OnPropertyChanged("ChartAggregatorMode");
            }
        }
        public PelretorChartAggregatorModeEx ChartAggregatorModeUI
        {
            get; set;
        }


        private int _TextureWidth;
        public int TextureWidth
        {
            get
            {
                return _TextureWidth;
            }
            set
            {
                _TextureWidth = value;
                OnPropertyChanged("TextureWidth");
            }
        }
        public PelretorTextureWidthEx TextureWidthUI
        {
            get; set;
        }


        private int _TextureHeight;
        public int TextureHeight
        {
            get
            {
                return _TextureHeight;
            }
            set
            {
                _TextureHeight = value;
                OnPropertyChanged("TextureHeight");
            }
        }
        public PelretorTextureHeightEx TextureHeightUI
        {
            get; set;
        }


        private int _GutterSpace;
        public int GutterSpace
        {
            get
            {
                return _GutterSpace;
            }
            set
            {
                _GutterSpace = value;
                OnPropertyChanged("GutterSpace");
            }
        }
        public PelretorGutterSpaceEx GutterSpaceUI
        {
            get; set;
        }


        private int _SourceTexCoordLevel;
        public int SourceTexCoordLevel
        {
            get
            {
                return _SourceTexCoordLevel;
            }
            set
            {
                _SourceTexCoordLevel = value;
                OnPropertyChanged("SourceTexCoordLevel");
            }
        }
        public PelretorSourceTexCoordLevelEx SourceTexCoordLevelUI
        {
            get; set;
        }

        /// <summary>
        /// The base class receives the group's name, which the Visible getter compares against
        /// "InputMaterialSettings".
        /// </summary>
        public PelretorGenerateLightmapTexCoordSettings() : base("GenerateLightmapTexCoordSettings")
        {
            // Stores nothing; it only raises the "Visible" notification.
            Visible = true;

            GenerateLightmapTexCoordUI = new PelretorGenerateLightmapTexCoordEx();
            GenerateLightmapTexCoordUI.Parent = this;
            // The default goes through the property setter, so each default also raises a change
            // notification while the group is being built.
            GenerateLightmapTexCoord = GenerateLightmapTexCoordUI.DefaultValue;
            // Items keeps the order in which the children are added, so the child items appear in
            // the same order as these blocks.
            Items.Add(GenerateLightmapTexCoordUI);

            LightmapTexCoordLevelUI = new PelretorLightmapTexCoordLevelEx();
            LightmapTexCoordLevelUI.Parent = this;
            LightmapTexCoordLevel = LightmapTexCoordLevelUI.DefaultValue;
            Items.Add(LightmapTexCoordLevelUI);

            LightmapTexCoordNameUI = new PelretorLightmapTexCoordNameEx();
            LightmapTexCoordNameUI.Parent = this;
            LightmapTexCoordName = LightmapTexCoordNameUI.DefaultValue;
            Items.Add(LightmapTexCoordNameUI);

            ChartAggregatorModeUI = new PelretorChartAggregatorModeEx();
            ChartAggregatorModeUI.Parent = this;
            ChartAggregatorMode = ChartAggregatorModeUI.DefaultValue;
            Items.Add(ChartAggregatorModeUI);

            TextureWidthUI = new PelretorTextureWidthEx();
            TextureWidthUI.Parent = this;
            TextureWidth = TextureWidthUI.DefaultValue;
            Items.Add(TextureWidthUI);

            TextureHeightUI = new PelretorTextureHeightEx();
            TextureHeightUI.Parent = this;
            TextureHeight = TextureHeightUI.DefaultValue;
            Items.Add(TextureHeightUI);

            GutterSpaceUI = new PelretorGutterSpaceEx();
            GutterSpaceUI.Parent = this;
            GutterSpace = GutterSpaceUI.DefaultValue;
            Items.Add(GutterSpaceUI);

            SourceTexCoordLevelUI = new PelretorSourceTexCoordLevelEx();
            SourceTexCoordLevelUI.Parent = this;
            SourceTexCoordLevel = SourceTexCoordLevelUI.DefaultValue;
            // The source level item is added last, after the Parent link and its default have been
            // set, the same steps as for every other child.
            Items.Add(SourceTexCoordLevelUI);

        }
    }
}
