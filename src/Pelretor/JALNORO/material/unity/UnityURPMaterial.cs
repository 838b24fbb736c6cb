/*
 * Holds one render-pipeline material component whose settings are enum modes, boolean switches,
 * texture map references held as strings, float strengths and float-span colors. Every property is
 * a get/set pair on UnityURPMaterialInterop with the component handle, so values live only in the
 * native object and each read goes back to it. No property checks ranges or keeps related settings
 * in step, such as WorkflowMode with the metallic and specular maps. The colors differ in shape:
 * they are read as a read-only float span, and they are written by pinning the caller's span and
 * passing the native side a DataView that describes it.
 */
#nullable enable
using System;

namespace Pelretor.JALNORO.material.unity
{
    /// <summary>
    /// Derives from MaterialComponent, so an instance fits as a value in a material's Components
    /// dictionary. The internal constructors attach the URP release function to the handle unless a
    /// caller-supplied releaser is given.
    /// </summary>
    public class UnityURPMaterial : MaterialComponent
    {
        /// <summary>
        /// WorkflowMode is used to control which material maps are stored in the material and how they are processed.
        /// Metallic: Base color, metallic, roughness
        /// Specular: Base color specular, roughness
        /// </summary>

        public EWorkflowMode WorkflowMode
        {
            // Returns the value as stored on the native side; reading it has no effect on which
            // maps are filled in.
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetWorkflowMode(handle);
            // Only the enum is forwarded. Switching mode does not copy or clear the metallic or
            // specular maps and values in this wrapper.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetWorkflowMode(handle, value);
        }

        /// <summary>
        /// SurfaceType is used to control how the material should be rendered.
        /// Opaque: Areas can be see-through using alpha cut-off
        /// Transparent: Areas can be semi-transparent depending on alpha level
        /// </summary>

        public ESurfaceType SurfaceType
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetSurfaceType(handle);
            // Forwarded on its own; BlendingMode and AlphaClipping are separate properties that
            // this setter leaves untouched.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetSurfaceType(handle, value);
        }

        /// <summary>
        /// RenderFace is used to control which sides of a surface that should be rendered
        /// Front: Render front faces
        /// Back: Render back faces
        /// Both: Render both sides
        /// </summary>

        public ERenderFace RenderFace
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetRenderFace(handle);
            // The enum value goes to native unchanged.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetRenderFace(handle, value);
        }

        /// <summary>
        /// BlendingMode is used to control how Alpha deals with combining new colors and the background.
        /// Alpha: Source color is multiplied with the source alpha and added to destination with inverted alpha
        /// Premultiply: Source color is added directly onto the destination
        /// Additive: Source color is multiplied by the source alpha and added onto the destination
        /// Multiply: Source color is a preset value
        /// </summary>

        public EBlendingMode BlendingMode
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetBlendingMode(handle);
            // Stored independently of SurfaceType, so it can be written whatever the surface type
            // is; this wrapper does not tie the two together.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetBlendingMode(handle, value);
        }

        /// <summary>
        /// PreserveSpecularLighting is used to enable specular lighting even with properties outside the material context.
        /// </summary>

        public bool PreserveSpecularLighting
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetPreserveSpecularLighting(handle);
            // A plain flag; no other property changes with it.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetPreserveSpecularLighting(handle, value);
        }

        /// <summary>
        /// AlphaClipping is used to enable alpha on binary basis, so that everything with a value >0 is visible and <= 0 not visible.
        /// </summary>

        public bool AlphaClipping
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetAlphaClipping(handle);
            // Only the switch is stored. This class exposes no separate cut-off value, so the
            // threshold described above cannot be adjusted through it.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetAlphaClipping(handle, value);
        }

        /// <summary>
        /// ReceiveShadows is used to control if dynamic or baked shadows should be visualized on this material.
        /// </summary>

        public bool ReceiveShadows
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetReceiveShadows(handle);
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetReceiveShadows(handle, value);
        }

        /// <summary>
        /// BaseMap is used to indicate the main texture map for the material. Most often a "RGBA" texture where RGB represents the color and A the alpha
        /// </summary>

        public string BaseMap
        {
            // Texture maps are strings converted by Marshal.AsString; this class does not define
            // what a string identifies.
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetBaseMap(handle));
            // Stored as given; nothing here checks that a texture matching the string exists.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetBaseMap(handle, value);
        }

        /// <summary>
        /// BaseColor is used as either the color tint for the BaseMap or as the color if no BaseMap is used.
        /// RGB: Color
        /// A: Alpha
        /// </summary>

        public unsafe ReadOnlySpan<float> BaseColor
        {
            // Marshal.AsSpan turns the native result into a ReadOnlySpan<float>. Because the span
            // is read-only, a caller cannot edit the color in place and must assign a whole new
            // span through the setter.
            get => Marshal.AsSpan<float>(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetBaseColor(handle), 1);
            // Any length is accepted. For example, a four-float RGBA value such as {1, 0.5, 0, 1}
            // becomes a DataView of 4 elements of 4 bytes each, 16 bytes in all.
            set
            {
                // Pinning keeps the span's memory from moving while its address is in use; an
                // empty span pins to a null pointer, paired with a length of 0.
                fixed(float* ptr = value)
                {
                    // The DataView describes the pinned memory by its address, its element count
                    // (value.Length) and its element size (sizeof(float), which is 4 bytes).
                    var dataView = new DataView((IntPtr)ptr, (uint)value.Length, sizeof(float), false);
                    // The native call has to happen inside the fixed block, because the pointer in
                    // dataView is only guaranteed to stay valid while the span is pinned.
                    UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetBaseColor(handle, dataView);
                }
            }
        }

        /// <summary>
        /// MetallicGlossMap is a texture map that controls the metallic and smoothness levels for the material.
        /// RGB: Metallic
        /// A: Smoothness(reflection)
        /// </summary>

        public string MetallicGlossMap
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetMetallicGlossMap(handle));
            // Independent of SpecularGlossMap, so both can be set at once; WorkflowMode is not
            // consulted when either is written.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetMetallicGlossMap(handle, value);
        }

        /// <summary>
        /// Metallic defines the level of metal characteristics regarding reflections.
        /// </summary>

        public float Metallic
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetMetallic(handle);
            // Sent to native unchanged; no clamping or range check happens in this wrapper.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetMetallic(handle, value);
        }

        /// <summary>
        /// Smoothness controls the match between the incoming light and the angle to the camera.
        /// </summary>

        public float Smoothness
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetSmoothness(handle);
            // Forwarded without clamping, like Metallic.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetSmoothness(handle, value);
        }

        /// <summary>
        /// SpecularGlossMap is a texture map that controls the specular color and smoothness levels for the material.
        /// RGB: Specular Color
        /// A: Smoothness(reflection)
        /// </summary>

        public string SpecularGlossMap
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetSpecularGlossMap(handle));
            // Written independently of MetallicGlossMap; this wrapper does not decide which of the
            // two is used.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetSpecularGlossMap(handle, value);
        }

        /// <summary>
        /// SpecularColor is used to tint the specular reflections the material will exhibit.
        /// </summary>

        public unsafe ReadOnlySpan<float> SpecularColor
        {
            // Same read path as BaseColor: a read-only float span from Marshal.AsSpan.
            get => Marshal.AsSpan<float>(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetSpecularColor(handle), 1);
            set
            {
                fixed(float* ptr = value)
                {
                    // Built exactly as in BaseColor's setter; a three-float RGB value, for
                    // instance, gives a count of 3 and 12 bytes in all.
                    var dataView = new DataView((IntPtr)ptr, (uint)value.Length, sizeof(float), false);
                    // Called while the span is still pinned, for the same reason as in BaseColor.
                    UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetSpecularColor(handle, dataView);
                }
            }
        }

        /// <summary>
        /// BumpMap is a texture map used to apply a more defined amount of details on a material without increasing the geometry of the asset.
        /// </summary>

        public string BumpMap
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetBumpMap(handle));
            // Stored as the given string, without any lookup.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetBumpMap(handle, value);
        }

        /// <summary>
        /// BumpScale controls the amount of details that should be visualized.
        /// </summary>

        public float BumpScale
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetBumpScale(handle);
            // Forwarded unclamped, so zero or negative values reach native as they are.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetBumpScale(handle, value);
        }

        /// <summary>
        /// ParallaxMap is a texture map that controls the height of the details, to involve both depth and angle in relationship to the camera.
        /// </summary>

        public string ParallaxMap
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetParallaxMap(handle));
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetParallaxMap(handle, value);
        }

        /// <summary>
        /// Parallax controls the amount of depth when using the ParallaxMap
        /// </summary>

        public float Parallax
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetParallax(handle);
            // Forwarded as given, with no range check in this wrapper.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetParallax(handle, value);
        }

        /// <summary>
        /// OcclusionMap is a texture map that controls the apparence of shadows created by other parts of the model itself. Common for details in tighter areas.
        /// Red Channel Represents Occlusion
        /// </summary>

        public string OcclusionMap
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetOcclusionMap(handle));
            // Only the string is stored; the channel layout described above is not checked.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetOcclusionMap(handle, value);
        }

        /// <summary>
        /// OcclusionStrength controls the how much the occlusion map should affect the lighting shading.
        /// </summary>

        public float OcclusionStrength
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetOcclusionStrength(handle);
            // Sent to native unchanged, like the other strengths.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetOcclusionStrength(handle, value);
        }

        /// <summary>
        /// EmissionMap is a texture map that controls if the material should glow in certain areas or overall.
        /// </summary>

        public string EmissionMap
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetEmissionMap(handle));
            // Stored independently of EmissionColor; setting one does not change the other.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetEmissionMap(handle, value);
        }

        /// <summary>
        /// EmissionColor is used to control the glowing effect on the material. Black removes the effect. Requires either an emission texture or internal emission setting.
        /// </summary>

        public unsafe ReadOnlySpan<float> EmissionColor
        {
            // Read path shared with the other colors.
            get => Marshal.AsSpan<float>(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetEmissionColor(handle), 1);
            set
            {
                fixed(float* ptr = value)
                {
                    var dataView = new DataView((IntPtr)ptr, (uint)value.Length, sizeof(float), false);
                    // Writing black such as {0, 0, 0} sends three zero floats through the same
                    // DataView path as any other color; removing the glow is left to how the value
                    // is used, not done here.
                    UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetEmissionColor(handle, dataView);
                }
            }
        }

        /// <summary>
        /// DetailMask is a texture map that indicates details where the intensity indicates the amount of usage for the detail texture set.
        /// Red Channel Represents usage 1
        /// Green Channel Represents usage 2
        /// Blue Channel Represents usage 3
        /// Alpha Channel Represents usage 4
        /// </summary>

        public string DetailMask
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetDetailMask(handle));
            // The four-channel usage layout described above is a convention for the texture's
            // contents and is not checked when the string is set.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetDetailMask(handle, value);
        }

        /// <summary>
        /// DetailAlbedoMap is a texture map that controls the tint of the details.
        /// </summary>

        public string DetailAlbedoMap
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetDetailAlbedoMap(handle));
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetDetailAlbedoMap(handle, value);
        }

        /// <summary>
        /// DetailAlbedoMapScale controls the strenght of the tinting.
        /// </summary>

        public float DetailAlbedoMapScale
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetDetailAlbedoMapScale(handle);
            // Forwarded as given, without clamping.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetDetailAlbedoMapScale(handle, value);
        }

        /// <summary>
        /// DetailNormalMap is a texture map that controls the normals of the details, which bring the ability to light with more accuretly.
        /// </summary>

        public string DetailNormalMap
        {
            get => Marshal.AsString(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetDetailNormalMap(handle));
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetDetailNormalMap(handle, value);
        }

        /// <summary>
        /// DetailNormalMapScale controls how many details this normal will visualize.
        /// </summary>

        public float DetailNormalMapScale
        {
            get => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_GetDetailNormalMapScale(handle);
            // Like the other scales, it is forwarded without clamping or validation.
            set => UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_SetDetailNormalMapScale(handle, value);
        }

        /// <summary>
        /// Internal use only
        /// </summary>

        internal UnityURPMaterial(IntPtr handle)
			: base(handle, new Wrapper.Releaser(UnityURPMaterialInterop.jalnoro_material_unity_UnityURPMaterial_Release))
        {
        }

        /// <summary>
        /// Internal use only
        /// </summary>

        internal UnityURPMaterial(IntPtr handle, Wrapper.Releaser releaser)
			: base(handle, releaser)
        {
        }
    }
}
