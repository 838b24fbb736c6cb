/*
 * Members of the opacity channel component row of PelretorVertexColorCasterSettings that its other
 * parts use and none declares: the plain constructor, the parent group and the value kept on it.
 */
namespace RenneDex
{
    public partial class PelretorVertexColorCasterSettings : PelretorSettings
    {
        public partial class PelretorOpacityChannelComponentEx : PelretorSettingsProperty
        {
            public PelretorOpacityChannelComponentEx() : this(null)
            {
            }
            public PelretorVertexColorCasterSettings Parent { get; set; }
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
        }
    }
}
