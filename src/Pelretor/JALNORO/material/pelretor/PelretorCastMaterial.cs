/*
 * Wraps a native cast material that records which input channels the source material has. Every
 * member hands this.handle to a PelretorCastMaterialInterop function and keeps no managed copy of
 * the results, so each read goes back to native code. Channels are added with
 * CreateMaterialChannel, fetched one at a time with GetMaterialChannelByName, or listed through
 * MaterialChannels. All three produce PelretorCastMaterialChannel wrappers, and each passes true
 * as its final argument.
 */
#nullable enable
using System.Collections.Generic;
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.pelretor;

namespace Pelretor.JALNORO.material.pelretor
{
    /// <summary>
    /// Extends MaterialComponent to be a cast material used to store non-destructive input material. Contains information about which
    /// channels are present in the input material.
    /// </summary>
    public class PelretorCastMaterial : MaterialComponent
    {

        /// <summary>
        /// Each read builds a new ListWrapper_obj around the native list handle. The count and
        /// element interop functions are passed as method groups rather than called, so nothing is
        /// counted or fetched here. Keep the returned list in a local instead of reading the
        /// property inside a loop.
        /// </summary>
        public IReadOnlyList<PelretorCastMaterialChannel> MaterialChannels
        {
            get
            {
                return new ListWrapper_obj<PelretorCastMaterialChannel>(
                    PelretorCastMaterialInterop.jalnoro_material_pelretor_PelretorCastMaterial_GetMaterialChannels(this.handle),
                    PelretorCastMaterialInterop.jalnoro_material_pelretor_PelretorCastMaterial_MaterialChannels_GetCount,
                    PelretorCastMaterialInterop.jalnoro_material_pelretor_PelretorCastMaterial_MaterialChannels_GetValue,
                    true
                );
            }
        }
        /// <summary>
        /// Create a new <see langword="PelretorCastMaterialChannel"/> which is added to this default cast material. The material channel describes available high detail
        /// material channels and what texture is used as input (if any).
        /// </summary>
        /// <param name="name">The name of the new material channel.</param>
        /// <returns> Returns the newly created <see langword="PelretorCastMaterialChannel"/> object.</returns>
        public PelretorCastMaterialChannel CreateMaterialChannel(string name)
        {
            // AsObject is used, not AsOptionalObject, matching the non-nullable return type. No
            // duplicate-name check is made on the managed side; the name goes straight to native
            // code.
            var ret = Marshal.AsObject<PelretorCastMaterialChannel>(
                PelretorCastMaterialInterop.jalnoro_material_pelretor_PelretorCastMaterial_CreateMaterialChannel(this.handle, name),
                true
            );
            return ret;
        }
        /// <summary>
        /// Get a <see langword="PelretorCastMaterialChannel"/> corresponding to a specific channel of this default material. Will return null if the
        /// input model doesn't have the channel specified.
        /// </summary>
        /// <param name="name">The name of the material channel.</param>
        /// <returns> Returns the found <see langword="PelretorCastMaterialChannel"/> object or null if nothing could be found.</returns>
        public PelretorCastMaterialChannel? GetMaterialChannelByName(string name)
        {
            // AsOptionalObject fits the nullable return type, so callers must test the result
            // before using it.
            var ret = Marshal.AsOptionalObject<PelretorCastMaterialChannel>(
                PelretorCastMaterialInterop.jalnoro_material_pelretor_PelretorCastMaterial_GetMaterialChannelByName(this.handle, name),
                true
            );
            return ret;
        }

        /// <summary>
        /// Binds this type's Release interop function as the releaser handed to the base class,
        /// while the overload below takes a releaser from the caller. Both are internal, so only
        /// code in this assembly can wrap a raw handle.
        /// </summary>
        internal PelretorCastMaterial(System.IntPtr handle) : base(handle, new Wrapper.Releaser(PelretorCastMaterialInterop.jalnoro_material_pelretor_PelretorCastMaterial_Release))
        {}
        internal PelretorCastMaterial(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
