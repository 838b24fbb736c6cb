/*
 * The root type for material casters: the caster's type string, set by each subclass, the
 * material channel it casts, and the output fields the casters share.
 */
using Newtonsoft.Json;

namespace Pelretor.SPL.v80.Base
{
    [JsonConverter(typeof(Converter.MaterialCasterConverter))]
    public abstract class BaseMaterialCaster
    {
        public string Type { get; protected set; }

        public string Channel { get; set; }

        public int Dilation { get; set; }

        public Enum.DitherType DitherType { get; set; }

        public Enum.FillMode FillMode { get; set; }

        public int OutputChannels { get; set; }

        public int OutputChannelBitDepth { get; set; }
    }
}
