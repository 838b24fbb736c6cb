/*
 * Exposes the parent settings object's triangle reduction ratio and its enabled flag as one editor
 * settings property. Value and DependencyObject read and write straight through to fields on
 * Parent, and each raises a change notification under its own name. Visibility comes from the
 * parent's linked enabled control when one is set. Parent must be assigned before any of these
 * accessors is used.
 */
namespace RenneDex
{
    public partial class PelretorReductionSettings : PelretorSettings
    {
        public partial class PelretorReductionTargetTriangleRatioEx : PelretorSettingsProperty
        {
            /// <summary>
            /// The constructor does not set Parent, and every accessor below dereferences it, so a
            /// null Parent throws a NullReferenceException.
            /// </summary>
            public PelretorReductionSettings Parent { get; set; }

            public float Value
            {
                get
                {
                    return this.Parent.ReductionTargetTriangleRatio;
                }
                set
                {
                    bool changed = this.Parent.ReductionTargetTriangleRatio != value;
                    // Apply the value
                    this.Parent.ReductionTargetTriangleRatio = value;
                    // The notification is raised on every assignment, even when the new value
                    // equals the old one.
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue { get; set; }

            public float MinValue { get; set; }
            public float MaxValue { get; set; }

            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }

            public float TicksFrequencyValue { get; set; }


            public bool DependencyObject
            {
                get
                {
                    return this.Parent.ReductionTargetTriangleRatioEnabled;
                }
                set
                {
                    // Apply the value
                    this.Parent.ReductionTargetTriangleRatioEnabled = value;

                    OnPropertyChanged("DependencyObject");
                }
            }

            public override bool Visible 
            { 
                get 
                { 
                    // When no linked enabled control exists, visibility falls back to the base
                    // class's own flag.
                    if (this.Parent.ReductionTargetTriangleRatioEnabledUI != null)
                        return this.Parent.ReductionTargetTriangleRatioEnabledUI.DependencyVisible; 
                    return base.visible; 
                } 
                set 
                {
                    OnPropertyChanged("Visible");
                } 
            }

            /// <summary>
            /// The slider spans MaxValue minus MinValue divided by TicksFrequencyValue, so (1 - 0)
            /// / 0.1 gives ten tick intervals, and it starts at 0.5.
            /// </summary>
            public PelretorReductionTargetTriangleRatioEx() : base("ReductionTargetTriangleRatio")
            {
                Type = "real";
                HelpText = "The wanted reduction ratio. The range is 0->1.";
                TypeOverride = "";
                DefaultValue = 0.5f;
                MinValue = 0f;
                MaxValue = 1f;
                DefaultMinValue = 0f;
                DefaultMaxValue = 1f;
                TicksFrequencyValue = 0.1f;
                HasDependencyObject = true;
                Visible = true;
            }
        }
    }
}
