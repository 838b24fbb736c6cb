/*
 * Wraps a native mesh record in two views that call the same MeshInterop functions. ImmutableMesh
 * only reads the id, external id, name and geometry reference, while MutableMesh can also change
 * them and store new geometry. The mesh holds its geometry by reference, and LoadGeometry resolves
 * that reference into a geometry wrapper of the matching mutability, or null.
 */
#nullable enable
using System;
using Pelretor.JALNORO.datastore;

namespace Pelretor.JALNORO.mesh
{
    /// <summary>
    /// Read-only view. The wrappers it hands out are requested with false as the last argument of
    /// Marshal.AsOptionalObject, where MutableMesh passes true.
    /// </summary>
    public class ImmutableMesh : SG2Object
    {
        /// <summary>
        /// Id has no setter in either view, so unlike ExternalId it cannot be changed through these
        /// wrappers.
        /// </summary>
        public string Id => Marshal.AsString(MeshInterop.jalnoro_mesh_Mesh_GetId(handle));

        /// <summary>
        /// ExternalId is a custom field, not used by the SDK, that can be used by integrations to associate
        /// proprietary identifier with this SDK object. No semantic meaning is attached to the value.
        /// By default ExternalId will be Id converted to string.
        /// </summary>

        public string ExternalId => Marshal.AsString(MeshInterop.jalnoro_mesh_Mesh_GetExternalId(handle));

        /// <summary>
        /// Mesh name
        /// </summary>

        public string Name => Marshal.AsString(MeshInterop.jalnoro_mesh_Mesh_GetName(handle));

        /// <summary>
        /// GeometryRef is an entity reference to the mesh geometry.
        /// </summary>
        public EntityReference? GeometryRef => Marshal.AsOptionalObject<EntityReference>(MeshInterop.jalnoro_mesh_Mesh_GetGeometryRef(handle), false);

        /// <summary>
        /// Loads the geometry referred at GeometryRef. This is a convenience method
        /// that is equivalent to reading entity GeometryRef from Source project.
        /// Returns the loaded geometry, or null if not present.
        /// </summary>

        public ImmutableGeometry? LoadGeometry() => Marshal.AsOptionalObject<ImmutableGeometry>(MeshInterop.jalnoro_mesh_Mesh_LoadGeometry(handle), false);

        /// <summary>
        /// Internal use only
        /// </summary>

        internal ImmutableMesh(IntPtr handle)
			: base(handle, new Wrapper.Releaser(MeshInterop.jalnoro_mesh_Mesh_Release))
        {
        }

        /// <summary>
        /// Internal use only
        /// </summary>

        internal ImmutableMesh(IntPtr handle, Wrapper.Releaser releaser)
			: base(handle, releaser)
        {
        }
    }

    /// <summary>
    /// Calls the same native mesh functions as ImmutableMesh, plus setters and SetGeometry.
    /// LoadGeometry here yields a MutableGeometry that can be edited and then handed back through
    /// SetGeometry, whose bool result comes straight from native.
    /// </summary>
    public class MutableMesh : SG2Object
    {
        public string Id => Marshal.AsString(MeshInterop.jalnoro_mesh_Mesh_GetId(handle));

        /// <summary>
        /// ExternalId is a custom field, not used by the SDK, that can be used by integrations to associate
        /// proprietary identifier with this SDK object. No semantic meaning is attached to the value.
        /// By default ExternalId will be Id converted to string.
        /// </summary>

        public string ExternalId {
            get => Marshal.AsString(MeshInterop.jalnoro_mesh_Mesh_GetExternalId(handle));
            // The write goes to native immediately, and the getter above reads it back from there.
            set => MeshInterop.jalnoro_mesh_Mesh_SetExternalId(handle, value);
        }

        /// <summary>
        /// Mesh name
        /// </summary>

        public string Name {
            get => Marshal.AsString(MeshInterop.jalnoro_mesh_Mesh_GetName(handle));
            // The name is passed to native as given; this wrapper does not check for null or empty
            // text.
            set => MeshInterop.jalnoro_mesh_Mesh_SetName(handle, value);
        }

        /// <summary>
        /// GeometryRef is an entity reference to the mesh geometry.
        /// </summary>
        public EntityReference? GeometryRef {
            // The result is nullable, so a mesh may carry no geometry reference, and callers must
            // check it before following it.
            get => Marshal.AsOptionalObject<EntityReference>(MeshInterop.jalnoro_mesh_Mesh_GetGeometryRef(handle), true);
            // Marshal.AsHandle turns the reference, which may be null, into the native handle to
            // store. This wrapper does not load the geometry that the reference points to.
            set => MeshInterop.jalnoro_mesh_Mesh_SetGeometryRef(handle, Marshal.AsHandle(value));
        }

        /// <summary>
        /// Loads the geometry referred at GeometryRef. This is a convenience method
        /// that is equivalent to reading entity GeometryRef from Source project.
        /// Returns the loaded geometry, or null if not present.
        /// </summary>

        public MutableGeometry? LoadGeometry() => Marshal.AsOptionalObject<MutableGeometry>(MeshInterop.jalnoro_mesh_Mesh_LoadGeometry(handle), true);

        /// <summary>
        /// Serializes a geometry into object storage and assigns it under GeometryRef.
        /// </summary>

        public bool SetGeometry(MutableGeometry geometry) => MeshInterop.jalnoro_mesh_Mesh_SetGeometry(handle, Marshal.AsHandle(geometry));

        /// <summary>
        /// Internal use only
        /// </summary>

        internal MutableMesh(IntPtr handle)
			: base(handle, new Wrapper.Releaser(MeshInterop.jalnoro_mesh_Mesh_Release))
        {
        }

        /// <summary>
        /// Internal use only
        /// </summary>

        internal MutableMesh(IntPtr handle, Wrapper.Releaser releaser)
			: base(handle, releaser)
        {
        }
    }
}
