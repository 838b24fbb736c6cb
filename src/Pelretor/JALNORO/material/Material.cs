/*
 * Wraps a native material as a named record that holds a string-keyed dictionary of components,
 * with a read-only view and an editable view over the same MaterialInterop functions. Components
 * builds a new DictionaryWrapper on every access. The wrapper is given the native components
 * handle and five callbacks: count, key lookup, first-key and next-key iteration, and value
 * retrieval. Typed accessors fetch three specific component types directly. The editable view can
 * also create those components or add any MaterialComponent under a chosen key. MaterialComponent
 * is the shared base that the typed components derive from.
 */
#nullable enable
using System;
using System.Collections.Generic;
using Pelretor.JALNORO.datastore;
using Pelretor.JALNORO.material.picomatter;
using Pelretor.JALNORO.material.pelretor;
using Pelretor.JALNORO.material.unity;

namespace Pelretor.JALNORO.material
{
    /// <summary>
    /// Read-only view with no setters and no create methods. Both Components and the typed getters
    /// pass false as their last argument, where MutableMaterial passes true.
    /// </summary>
    public class ImmutableMaterial : SG2Object
    {
        /// <summary>
        /// Id is read-only in both views; only ExternalId and Name can be changed, and only through
        /// MutableMaterial.
        /// </summary>
        public string Id => Marshal.AsString(MaterialInterop.jalnoro_material_Material_GetId(handle));

        /// <summary>
        /// ExternalId is a custom field, not used by the SDK, that can be used by integrations to associate
        /// proprietary identifier with this SDK object. No semantic meaning is attached to the value.
        /// By default ExternalId will be Id converted to string.
        /// </summary>

        public string ExternalId => Marshal.AsString(MaterialInterop.jalnoro_material_Material_GetExternalId(handle));

        /// <summary>
        /// Material name
        /// </summary>

        public string Name => Marshal.AsString(MaterialInterop.jalnoro_material_Material_GetName(handle));

        /// <summary>
        /// Dictionary of material components. Use ImmutableMaterial and MutableMaterial
        /// to separate code paths between Source and Destination project.
        /// </summary>

        public IReadOnlyDictionary<string, MaterialComponent> Components => new DictionaryWrapper_string_obj<MaterialComponent>(
            MaterialInterop.jalnoro_material_Material_GetComponents(handle),
            MaterialInterop.jalnoro_material_Material_Components_GetCount,
            MaterialInterop.jalnoro_material_Material_Components_HasKey,
            MaterialInterop.jalnoro_material_Material_Components_GetFirstKey,
            MaterialInterop.jalnoro_material_Material_Components_GetNextKey,
            MaterialInterop.jalnoro_material_Material_Components_GetValue,
            false);

        /// <summary>
        /// GetPicoMatterMaterialComponent retrieves the PicoMatter Material component.
        /// </summary>
        public ImmutableMaterialEx? GetPicoMatterMaterialComponent() => Marshal.AsOptionalObject<ImmutableMaterialEx>(MaterialInterop.jalnoro_material_Material_GetPicoMatterMaterialComponent(handle), false);

        /// <summary>
        /// GetPelretorCastMaterialComponent retrieves the Pelretor Cast Material component.
        /// </summary>
        public PelretorCastMaterial? GetPelretorCastMaterialComponent() => Marshal.AsOptionalObject<PelretorCastMaterial>(MaterialInterop.jalnoro_material_Material_GetPelretorCastMaterialComponent(handle), false);

        /// <summary>
        /// GetUnityURPMaterialComponent retrieves the Unity URP Material component.
        /// </summary>
        public UnityURPMaterial? GetUnityURPMaterialComponent() => Marshal.AsOptionalObject<UnityURPMaterial>(MaterialInterop.jalnoro_material_Material_GetUnityURPMaterialComponent(handle), false);

        /// <summary>
        /// Internal use only
        /// </summary>

        internal ImmutableMaterial(IntPtr handle)
			: base(handle, new Wrapper.Releaser(MaterialInterop.jalnoro_material_Material_Release))
        {
        }

        /// <summary>
        /// Internal use only
        /// </summary>

        internal ImmutableMaterial(IntPtr handle, Wrapper.Releaser releaser)
			: base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Editable view over the same native material. Each Create*Component method returns a
    /// non-nullable component already added to this material, while each Get*Component method
    /// returns a nullable result for a component that may be absent. AddComponent reports success
    /// only as a bool from native, not as an exception from this wrapper. Components is still typed
    /// as IReadOnlyDictionary here, so new entries go through AddComponent or the Create methods
    /// rather than through the dictionary.
    /// </summary>
    public class MutableMaterial : SG2Object
    {
        public string Id => Marshal.AsString(MaterialInterop.jalnoro_material_Material_GetId(handle));

        /// <summary>
        /// ExternalId is a custom field, not used by the SDK, that can be used by integrations to associate
        /// proprietary identifier with this SDK object. No semantic meaning is attached to the value.
        /// By default ExternalId will be Id converted to string.
        /// </summary>

        public string ExternalId {
            // The value is read back from native every time; nothing is cached in this wrapper.
            get => Marshal.AsString(MaterialInterop.jalnoro_material_Material_GetExternalId(handle));
            // The string goes to native unchanged, with no validation here.
            set => MaterialInterop.jalnoro_material_Material_SetExternalId(handle, value);
        }

        /// <summary>
        /// Material name
        /// </summary>

        public string Name {
            get => Marshal.AsString(MaterialInterop.jalnoro_material_Material_GetName(handle));
            // The name is passed as given, and this wrapper does not check whether it is unique
            // among materials.
            set => MaterialInterop.jalnoro_material_Material_SetName(handle, value);
        }

        /// <summary>
        /// Dictionary of material components. Use ImmutableMaterial and MutableMaterial
        /// to separate code paths between Source and Destination project.
        /// </summary>

        public IReadOnlyDictionary<string, MaterialComponent> Components => new DictionaryWrapper_string_obj<MaterialComponent>(
            MaterialInterop.jalnoro_material_Material_GetComponents(handle),
            MaterialInterop.jalnoro_material_Material_Components_GetCount,
            MaterialInterop.jalnoro_material_Material_Components_HasKey,
            MaterialInterop.jalnoro_material_Material_Components_GetFirstKey,
            MaterialInterop.jalnoro_material_Material_Components_GetNextKey,
            MaterialInterop.jalnoro_material_Material_Components_GetValue,
            true);

        /// <summary>
        /// AddComponent adds a MaterialComponent to the material's list of components under the given key.
        /// </summary>

        public bool AddComponent(string key, MaterialComponent materialComponent) => MaterialInterop.jalnoro_material_Material_AddComponent(handle, key, Marshal.AsHandle(materialComponent));

        /// <summary>
        /// CreatePicoMatterMaterialComponent creates a new component of type PicoMatterMaterial and adds
        /// it to the material's list of components.
        /// </summary>

        public MutableMaterialEx CreatePicoMatterMaterialComponent() => Marshal.AsObject<MutableMaterialEx>(MaterialInterop.jalnoro_material_Material_CreatePicoMatterMaterialComponent(handle), true);

        /// <summary>
        /// GetPicoMatterMaterialComponent retrieves the PicoMatter Material component.
        /// </summary>
        public MutableMaterialEx? GetPicoMatterMaterialComponent() => Marshal.AsOptionalObject<MutableMaterialEx>(MaterialInterop.jalnoro_material_Material_GetPicoMatterMaterialComponent(handle), true);

        /// <summary>
        /// CreatePelretorCastMaterialComponent creates a new component of type PelretorCastMaterial and adds
        /// it to the material's list of components.
        /// </summary>

        public PelretorCastMaterial CreatePelretorCastMaterialComponent() => Marshal.AsObject<PelretorCastMaterial>(MaterialInterop.jalnoro_material_Material_CreatePelretorCastMaterialComponent(handle), true);

        /// <summary>
        /// GetPelretorCastMaterialComponent retrieves the Pelretor Cast Material component.
        /// </summary>
        public PelretorCastMaterial? GetPelretorCastMaterialComponent() => Marshal.AsOptionalObject<PelretorCastMaterial>(MaterialInterop.jalnoro_material_Material_GetPelretorCastMaterialComponent(handle), true);

        /// <summary>
        /// CreateUnityURPMaterialComponent creates a new component of type UnityURPMaterial and adds
        /// it to the material's list of components.
        /// </summary>

        public UnityURPMaterial CreateUnityURPMaterialComponent() => Marshal.AsObject<UnityURPMaterial>(MaterialInterop.jalnoro_material_Material_CreateUnityURPMaterialComponent(handle), true);

        /// <summary>
        /// GetUnityURPMaterialComponent retrieves the Unity URP Material component.
        /// </summary>
        public UnityURPMaterial? GetUnityURPMaterialComponent() => Marshal.AsOptionalObject<UnityURPMaterial>(MaterialInterop.jalnoro_material_Material_GetUnityURPMaterialComponent(handle), true);

        /// <summary>
        /// Internal use only
        /// </summary>

        internal MutableMaterial(IntPtr handle)
			: base(handle, new Wrapper.Releaser(MaterialInterop.jalnoro_material_Material_Release))
        {
        }

        /// <summary>
        /// Internal use only
        /// </summary>

        internal MutableMaterial(IntPtr handle, Wrapper.Releaser releaser)
			: base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Base type for every value stored in a material's Components dictionary and for the argument
    /// of AddComponent. Its own constructors only attach the MaterialComponent release function, or
    /// a caller-supplied releaser, to the handle. Typed components such as UnityURPMaterial derive
    /// from it and pass their own release function instead.
    /// </summary>
    public class MaterialComponent : Component
    {
        /// <summary>
        /// Internal use only
        /// </summary>

        internal MaterialComponent(IntPtr handle)
			: base(handle, new Wrapper.Releaser(MaterialComponentInterop.jalnoro_material_MaterialComponent_Release))
        {
        }

        /// <summary>
        /// Internal use only
        /// </summary>

        internal MaterialComponent(IntPtr handle, Wrapper.Releaser releaser)
			: base(handle, releaser)
        {
        }
    }
}
