/*
 * Members of the ambient occlusion caster's opacity component row that its constructors, copy and
 * drawing code use and none declares: the parent group, the value kept on it, its default and the
 * constructor without JSON.
 */
namespace RenneDex
{
    public partial class PelretorAmbientOcclusionCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            public PelretorAmbientOcclusionCasterSettings Parent { get; set; }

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
