/*
 * Wraps a native, editable mesh geometry object and exposes its element counts, its per-element
 * fields and its per-corner attribute arrays. Every member forwards to a GeometryInterop function
 * with the stored handle, so nothing is cached on the managed side and each read reflects the
 * current native state. Counts are changed through the Set*Count methods. Attribute arrays are
 * allocated through the Create* methods, which return a non-nullable wrapper, and are reached
 * again through the matching Get* methods, whose results may be null. DeepCopy and the internal
 * constructors produce further MutableGeometry wrappers, each tied to a releaser that frees its
 * native handle.
 */
#nullable enable
using System;
using Pelretor.JALNORO.containers;
using Pelretor.JALNORO.datastore;

namespace Pelretor.JALNORO.mesh
{
    /// <summary>
    /// Derives from MutableEntity, which receives the native handle together with the releaser that
    /// frees it. The public constructor creates a fresh native geometry with jalnoro_mesh_Geometry_New
    /// and pairs it with jalnoro_mesh_Geometry_Release. The internal constructors wrap an existing
    /// handle with either that same releaser or one supplied by the caller. The Create* methods
    /// take the size of one element in bytes rather than an element count, for example 3 floats × 4
    /// bytes = 12 for coordinates and 4 × 4 = 16 for colors or joint indices, plus a set index for
    /// texture coordinates and colors. Every array and field here is requested with true as the
    /// last argument of Marshal.AsObject or Marshal.AsOptionalObject, as in the other mutable
    /// wrappers, whereas the immutable wrappers pass false.
    /// </summary>
    public class MutableGeometry : MutableEntity
    {
        /// <summary>
        /// Creates a new instance of Geometry.
        /// </summary>
        public MutableGeometry()
            : base(GeometryInterop.jalnoro_mesh_Geometry_New().handle,
    			   new Wrapper.Releaser(GeometryInterop.jalnoro_mesh_Geometry_Release))
        {
        }

        /// <summary>
        /// ExternalId is a custom field, not used by the SDK, that can be used by integrations to associate
        /// proprietary identifier with this SDK object. No semantic meaning is attached to the value.
        /// By default ExternalId will be Id converted to string.
        /// </summary>

        public string ExternalId
        {
            // Marshal.AsString converts the native return value on every read. The wrapper keeps
            // no copy, so a value written through the setter shows up here only because the next
            // read goes back to the native object.
            get => Marshal.AsString(GeometryInterop.jalnoro_mesh_Geometry_GetExternalId(handle));
            // The managed string is passed straight to the interop call, and this wrapper does no
            // null or length check of its own before sending it.
            set => GeometryInterop.jalnoro_mesh_Geometry_SetExternalId(handle, value);
        }

        /// <summary>
        /// Return the vertex field for read/write access
        /// </summary>

        public MutableFieldData Vertices
        {
            // Each read makes a fresh native call and wraps the returned handle through
            // Marshal.AsObject, because the property holds no field of its own. Its declared type
            // is non-nullable, unlike the Get* attribute accessors.
            get => Marshal.AsObject<MutableFieldData>(GeometryInterop.jalnoro_mesh_Geometry_GetVertices(handle), true);
        }

        /// <summary>
        /// Return the edge field for read/write access
        /// </summary>

        public MutableFieldData Edges
        {
            // Edges are exposed the same way as Vertices: one native call per read, with the
            // result wrapped as MutableFieldData for read and write access.
            get => Marshal.AsObject<MutableFieldData>(GeometryInterop.jalnoro_mesh_Geometry_GetEdges(handle), true);
        }

        /// <summary>
        /// Return the corner field for read/write access
        /// </summary>

        public MutableFieldData Corners
        {
            // Corners are counted per face rather than per shared vertex, so this field can hold
            // more elements than Vertices whenever faces share vertices. The getter itself only
            // wraps the native handle on each read.
            get => Marshal.AsObject<MutableFieldData>(GeometryInterop.jalnoro_mesh_Geometry_GetCorners(handle), true);
        }

        /// <summary>
        /// Return the face field for read/write access
        /// </summary>

        public MutableFieldData Faces
        {
            get => Marshal.AsObject<MutableFieldData>(GeometryInterop.jalnoro_mesh_Geometry_GetFaces(handle), true);
        }

        /// <summary>
        /// VertexCount is the total amount of vertices that makes up the geometry.
        /// Note that this represents shared points in space, not per surface.
        /// </summary>

        public ulong VertexCount
        {
            // The count is read from native on each access and returned as ulong, so values beyond
            // the int range arrive without truncation. A caller that indexes managed arrays with
            // it must narrow it explicitly.
            get => GeometryInterop.jalnoro_mesh_Geometry_GetVertexCount(handle);
        }

        /// <summary>
        /// CornerCount is the total amount of corners in the geometry,
        /// which is the total sum of number of vertices per face in the geometry.
        /// </summary>

        public ulong CornerCount
        {
            // Each corner counts once per face per vertex, so the total is the sum of all face
            // sizes. For example, two triangles and one quad give 3 + 3 + 4 = 10 corners, even
            // when they share only 6 vertices.
            get => GeometryInterop.jalnoro_mesh_Geometry_GetCornerCount(handle);
        }

        /// <summary>
        /// FaceCount is the total amount of faces in the geometry.
        /// </summary>

        public ulong FaceCount
        {
            // Like the other counts, the face count is fetched from native on every access rather
            // than stored in this wrapper.
            get => GeometryInterop.jalnoro_mesh_Geometry_GetFaceCount(handle);
        }

        /// <summary>
        /// EdgeCount is the total amount of edges in the geometry.
        /// </summary>

        public ulong EdgeCount
        {
            // The edge count has its own native getter and setter. This wrapper does not derive it
            // from the face or corner counts, so keeping it consistent with the faces is left to
            // the caller or to the native side.
            get => GeometryInterop.jalnoro_mesh_Geometry_GetEdgeCount(handle);
        }

        /// <summary>
        /// Set the vertex count, this will set the number of vertices stored in the geometry
        /// Arguments:
        /// vertexCount: Number of vertices
        /// </summary>

        public void SetVertexCount(ulong vertexCount) => GeometryInterop.jalnoro_mesh_Geometry_SetVertexCount(handle, vertexCount);

        /// <summary>
        /// Set the corner count, this will set the number of corners stored in the geometry
        /// Arguments:
        /// cornerCount: Number of corners
        /// </summary>

        public void SetCornerCount(ulong cornerCount) => GeometryInterop.jalnoro_mesh_Geometry_SetCornerCount(handle, cornerCount);

        /// <summary>
        /// Set the face count, this will set the number of faces stored in the geometry
        /// Arguments:
        /// faceCount: Number of faces
        /// </summary>

        public void SetFaceCount(ulong faceCount) => GeometryInterop.jalnoro_mesh_Geometry_SetFaceCount(handle, faceCount);

        /// <summary>
        /// Set the edge count, this will set the number of edges stored in the geometry
        /// Arguments:
        /// edgeCount: Number of edges
        /// </summary>

        public void SetEdgeCount(ulong edgeCount) => GeometryInterop.jalnoro_mesh_Geometry_SetEdgeCount(handle, edgeCount);

        /// <summary>
        /// Creates the FaceCornerCount field data and allocates memory to it.
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableUint32Array CreateFaceCornerCount() => Marshal.AsObject<MutableUint32Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateFaceCornerCount(handle), true);

        /// <summary>
        /// Creates the FaceMaterialIndices field data and allocates memory to it.
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableUint32Array CreateFaceMaterialIndices() => Marshal.AsObject<MutableUint32Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateFaceMaterialIndices(handle), true);

        /// <summary>
        /// Creates the CornerCoordinates field data and allocates memory to it.
        /// Arguments:
        /// dataSize: Size of each element in bytes, where 12 corresponds to sizeof(float32) * dimension
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableFloat32Vec3Array CreateCornerCoordinates(ulong dataSize) => Marshal.AsObject<MutableFloat32Vec3Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateCornerCoordinates(handle, dataSize), true);

        /// <summary>
        /// Creates the CornerNormals field data and allocates memory to it.
        /// Arguments:
        /// dataSize: Size of each element in bytes, where 12 corresponds to sizeof(float32) * dimension
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableFloat32Vec3Array CreateCornerNormals(ulong dataSize) => Marshal.AsObject<MutableFloat32Vec3Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateCornerNormals(handle, dataSize), true);

        /// <summary>
        /// Creates the CornerTangents field data and allocates memory to it.
        /// Arguments:
        /// dataSize: Size of each element in bytes, where 12 corresponds to sizeof(float32) * dimension
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableFloat32Vec3Array CreateCornerTangents(ulong dataSize) => Marshal.AsObject<MutableFloat32Vec3Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateCornerTangents(handle, dataSize), true);

        /// <summary>
        /// Creates the CornerBitangents field data and allocates memory to it.
        /// Arguments:
        /// dataSize: Size of each element in bytes, where 12 corresponds to sizeof(float32) * dimension
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableFloat32Vec3Array CreateCornerBitangents(ulong dataSize) => Marshal.AsObject<MutableFloat32Vec3Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateCornerBitangents(handle, dataSize), true);

        /// <summary>
        /// Creates the CornerTextureCoordinates set field data and allocates memory to it.
        /// Arguments:
        /// setIndex: Index of which set of texture coordinates.
        /// dataSize: Size of each element in bytes, where 8 corresponds to sizeof(float32) * dimension
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableFloat32Vec2Array CreateCornerTextureCoordinates(uint setIndex, ulong dataSize) => Marshal.AsObject<MutableFloat32Vec2Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateCornerTextureCoordinates(handle, setIndex, dataSize), true);

        /// <summary>
        /// Creates the CornerColors set field data and allocates memory to it.
        /// Arguments:
        /// setIndex: Index of which set of colors.
        /// dataSize: Size of each element in bytes, where 16 corresponds to sizeof(float32) * dimension
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableFloat32Vec4Array CreateCornerColors(uint setIndex, ulong dataSize) => Marshal.AsObject<MutableFloat32Vec4Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateCornerColors(handle, setIndex, dataSize), true);

        /// <summary>
        /// Creates the CornerJointIndices field data and allocates memory to it.
        /// Arguments:
        /// dataSize: Size of each element in bytes, where 16 corresponds to sizeof(int32) * dimension
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableInt32Vec4Array CreateCornerJointIndices(ulong dataSize) => Marshal.AsObject<MutableInt32Vec4Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateCornerJointIndices(handle, dataSize), true);

        /// <summary>
        /// Creates the CornerJointWeights field data and allocates memory to it.
        /// Arguments:
        /// dataSize: Size of each element in bytes, where 16 corresponds to sizeof(float32) * dimension
        /// Returns an array interface for reading/writing values to the underlying geometry data.
        /// </summary>

        public MutableFloat32Vec4Array CreateCornerJointWeights(ulong dataSize) => Marshal.AsObject<MutableFloat32Vec4Array>(GeometryInterop.jalnoro_mesh_Geometry_CreateCornerJointWeights(handle, dataSize), true);

        /// <summary>
        /// Gets the FaceCornerCount field data for read/write access.
        /// </summary>
        public MutableUint32Array? GetFaceCornerCount() => Marshal.AsOptionalObject<MutableUint32Array>(GeometryInterop.jalnoro_mesh_Geometry_GetFaceCornerCount(handle), true);

        /// <summary>
        /// Gets the FaceMaterialIndices field data for read/write access.
        /// </summary>
        public MutableUint32Array? GetFaceMaterialIndices() => Marshal.AsOptionalObject<MutableUint32Array>(GeometryInterop.jalnoro_mesh_Geometry_GetFaceMaterialIndices(handle), true);

        /// <summary>
        /// Gets the CornerCoordinates field data for read/write access.
        /// </summary>
        public MutableFloat32Vec3Array? GetCornerCoordinates() => Marshal.AsOptionalObject<MutableFloat32Vec3Array>(GeometryInterop.jalnoro_mesh_Geometry_GetCornerCoordinates(handle), true);

        /// <summary>
        /// Gets the CornerNormals field data for read/write access.
        /// </summary>
        public MutableFloat32Vec3Array? GetCornerNormals() => Marshal.AsOptionalObject<MutableFloat32Vec3Array>(GeometryInterop.jalnoro_mesh_Geometry_GetCornerNormals(handle), true);

        /// <summary>
        /// Gets the CornerTangents field data for read/write access.
        /// </summary>
        public MutableFloat32Vec3Array? GetCornerTangents() => Marshal.AsOptionalObject<MutableFloat32Vec3Array>(GeometryInterop.jalnoro_mesh_Geometry_GetCornerTangents(handle), true);

        /// <summary>
        /// Gets the CornerBitangents field data for read/write access.
        /// </summary>
        public MutableFloat32Vec3Array? GetCornerBitangents() => Marshal.AsOptionalObject<MutableFloat32Vec3Array>(GeometryInterop.jalnoro_mesh_Geometry_GetCornerBitangents(handle), true);

        /// <summary>
        /// Gets the CornerTextureCoordinates field data with texture coordinate set at index setIndex.
        /// </summary>
        public MutableFloat32Vec2Array? GetCornerTextureCoordinates(uint setIndex) => Marshal.AsOptionalObject<MutableFloat32Vec2Array>(GeometryInterop.jalnoro_mesh_Geometry_GetCornerTextureCoordinates(handle, setIndex), true);

        /// <summary>
        /// Gets the CornerColors field data with colors at index setIndex.
        /// </summary>
        public MutableFloat32Vec4Array? GetCornerColors(uint setIndex) => Marshal.AsOptionalObject<MutableFloat32Vec4Array>(GeometryInterop.jalnoro_mesh_Geometry_GetCornerColors(handle, setIndex), true);

        /// <summary>
        /// Gets the CornerJointIndices field data for read/write access.
        /// </summary>
        public MutableInt32Vec4Array? GetCornerJointIndices() => Marshal.AsOptionalObject<MutableInt32Vec4Array>(GeometryInterop.jalnoro_mesh_Geometry_GetCornerJointIndices(handle), true);

        /// <summary>
        /// Gets the CornerJointWeights field data for read/write access.
        /// </summary>
        public MutableFloat32Vec4Array? GetCornerJointWeights() => Marshal.AsOptionalObject<MutableFloat32Vec4Array>(GeometryInterop.jalnoro_mesh_Geometry_GetCornerJointWeights(handle), true);

        /// <summary>
        /// Makes a deep copy of the Geometry instance, giving an editable copy of the full entity independent from the original.
        /// </summary>

        public MutableGeometry DeepCopy() => Marshal.AsObject<MutableGeometry>(GeometryInterop.jalnoro_mesh_Geometry_DeepCopy(handle), true);

        /// <summary>
        /// Internal use only
        /// </summary>

        internal MutableGeometry(IntPtr handle)
			: base(handle, new Wrapper.Releaser(GeometryInterop.jalnoro_mesh_Geometry_Release))
        {
        }

        /// <summary>
        /// Internal use only
        /// </summary>

        internal MutableGeometry(IntPtr handle, Wrapper.Releaser releaser)
			: base(handle, releaser)
        {
        }
    }
}
