/*
 * Wraps one native cast-material channel: its channel name, the id of the texture that feeds it,
 * and the texture coordinate set that texture is sampled with. Each getter and setter passes
 * this.handle directly to a PelretorCastMaterialChannelInterop function, so values are neither
 * cached nor validated here.
 */
#nullable enable
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.pelretor;

namespace Pelretor.JALNORO.material.pelretor
{
    /// <summary>
    /// Stores information about what input material channels are present in the input material.
    /// </summary>
    public class PelretorCastMaterialChannel : SG2Object
    {
        /// <summary>
        /// The shader channel for the channel.
        /// </summary>
        public string ChannelName
        {
            get
            {
                // Converted through Marshal.AsString on every access rather than stored on the
                // wrapper.
                return Marshal.AsString(
                    PelretorCastMaterialChannelInterop.jalnoro_material_pelretor_PelretorCastMaterialChannel_GetChannelName(this.handle)
                );
            }

            set
            {
                // The value is forwarded unchanged; this setter makes no null or empty check.
                PelretorCastMaterialChannelInterop.jalnoro_material_pelretor_PelretorCastMaterialChannel_SetChannelName(this.handle, value);
            }
        }
        /// <summary>
        /// The texture of this material channel, The input to the material in the high detail model.
        /// </summary>
        public string TextureId
        {
            get
            {
                return Marshal.AsString(
                    PelretorCastMaterialChannelInterop.jalnoro_material_pelretor_PelretorCastMaterialChannel_GetTextureId(this.handle)
                );
            }

            set
            {
                PelretorCastMaterialChannelInterop.jalnoro_material_pelretor_PelretorCastMaterialChannel_SetTextureId(this.handle, value);
            }
        }
        /// <summary>
        /// The texture coordinate set index of this material channel, the coordinate set in the high detail model that is used as input to the material channel.
        /// </summary>
        public uint TextureCoordinateSetIndex
        {
            get
            {
                // The index is a uint, so negative values cannot be passed, but no upper bound
                // against the model's coordinate sets is checked here.
                return PelretorCastMaterialChannelInterop.jalnoro_material_pelretor_PelretorCastMaterialChannel_GetTextureCoordinateSetIndex(this.handle);
            }

            set
            {
                PelretorCastMaterialChannelInterop.jalnoro_material_pelretor_PelretorCastMaterialChannel_SetTextureCoordinateSetIndex(this.handle, value);
            }
        }

        /// <summary>
        /// Uses this type's Release interop function as the releaser; the second overload lets
        /// internal callers supply their own.
        /// </summary>
        internal PelretorCastMaterialChannel(System.IntPtr handle) : base(handle, new Wrapper.Releaser(PelretorCastMaterialChannelInterop.jalnoro_material_pelretor_PelretorCastMaterialChannel_Release))
        {}
        internal PelretorCastMaterialChannel(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
