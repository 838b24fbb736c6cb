/*
 * Defines the trunk triangle reduction ratio, a real-valued setting whose value is stored on the
 * owning foliage settings rather than in this object. Its visibility follows the
 * separate-trunk-and-foliage flag once that option's row exists, so the ratio appears only while
 * trunk and foliage are split. Parent must be set before Value or Visible is read, since both
 * dereference it.
 */
using RenneDex;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorTrunkReductionRatioEx : PelretorSettingsProperty
        {
            public PelretorFoliageSettings Parent { get; set; }

            /// <summary>
            /// Reads and writes go straight to Parent.TrunkReductionRatio; the setter raises a
            /// change notification named Value after storing.
            /// </summary>
            public float Value
            {
                get
                {
                    return Parent.TrunkReductionRatio;
                }
                set
                {
                    Parent.TrunkReductionRatio = value;
                    OnPropertyChanged("Value");
                }
            }

            public float DefaultValue { get; set; }
            public float MinValue { get; set; }
            public float MaxValue { get; set; }
            public float DefaultMinValue { get; set; }
            public float DefaultMaxValue { get; set; }
            public float TicksFrequencyValue { get; set; }
            public override bool Visible
            {
                get
                {
                    // Until the parent's UI row exists, the local visible field decides instead.
                    if (Parent.SeparateTrunkAndFoliageUI != null)
                    {
                        return Parent.SeparateTrunkAndFoliage;
                    }
                    else
                    {
                        return visible;
                    }
                }

                set
                {
                    OnPropertyChanged("Visible");
                }
            }

            public PelretorTrunkReductionRatioEx() : base("TrunkReductionRatio")
            {
                Type = "real";
                HelpText = "Determines the triangle reduction ratio for the trunk part that has been separated from the foliage part based on the 'separate foliage' settings.";
                TypeOverride = "";
                // The ratio ranges from 0 to 1 with a default of 0.5; ticks every 0.1 give 11
                // marks across that range.
                DefaultValue = (float)0.5;
                MinValue = (float)0.0;
                MaxValue = (float)1.0;
                DefaultMinValue = (float)0.0;
                DefaultMaxValue = (float)1.0;
                TicksFrequencyValue = (float)0.1;
                Visible = true;
            }
        }
    }
}
