/*
 * Members of the displacement caster settings rows that their other parts use and none declares:
 * the value side of the opacity component row and its constructor without saved data.
 */

namespace RenneDex
{
    public partial class PelretorDisplacementCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            public PelretorDisplacementCasterSettings Parent { get; set; }

            public Pelretor.EColorComponent Value
            {
                get { return Parent.OpacityChannelComponent; }
                set
                {
                    Parent.OpacityChannelComponent = value;
                    OnPropertyChanged("Value");
                }
            }

            public Pelretor.EColorComponent DefaultValue { get; set; }

            public PelretorOpacityChannelComponentEx() : this(null)
            {
            }
        }
    }
}
