/*
 * Read-only view of native mesh geometry built on ImmutableEntity. It exposes four field-data
 * groups (vertices, edges, corners, faces), their element counts as ulong, and typed per-face and
 * per-corner arrays. Field-data properties are non-nullable, while every array getter is nullable,
 * so callers must expect null for attributes the geometry may lack. Every Marshal call passes
 * false as its final flag, and DeepCopy returns another ImmutableGeometry wrapper.
 */
#nullable enable
namespace Pelretor.JALNORO.mesh
{
	public class ImmutableGeometry : Pelretor.JALNORO.datastore.ImmutableEntity
	{
		public string ExternalId
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetExternalId(base.handle));
			}
		}
		/// <summary>
		/// Wrapped with AsObject, so the declared type is non-null. The same holds for Edges,
		/// Corners and Faces below.
		/// </summary>
		public ImmutableFieldData Vertices
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsObject<ImmutableFieldData>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetVertices(base.handle), false);
			}
		}
		public ImmutableFieldData Edges
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsObject<ImmutableFieldData>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetEdges(base.handle), false);
			}
		}
		public ImmutableFieldData Corners
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsObject<ImmutableFieldData>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCorners(base.handle), false);
			}
		}
		public ImmutableFieldData Faces
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsObject<ImmutableFieldData>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetFaces(base.handle), false);
			}
		}
		/// <summary>
		/// Counts are ulong, so converting them to int for .NET array sizes or loop bounds needs a
		/// range check.
		/// </summary>
		public ulong VertexCount
		{
			get
			{
				return Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetVertexCount(base.handle);
			}
		}
		public ulong CornerCount
		{
			get
			{
				return Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerCount(base.handle);
			}
		}
		public ulong FaceCount
		{
			get
			{
				return Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetFaceCount(base.handle);
			}
		}
		public ulong EdgeCount
		{
			get
			{
				return Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetEdgeCount(base.handle);
			}
		}
		/// <summary>
		/// Both per-face arrays use unsigned 32-bit elements and return null when absent.
		/// </summary>
		public Pelretor.JALNORO.containers.ImmutableUint32Array? GetFaceCornerCount()
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableUint32Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetFaceCornerCount(base.handle), false);
		}
		public Pelretor.JALNORO.containers.ImmutableUint32Array? GetFaceMaterialIndices()
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableUint32Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetFaceMaterialIndices(base.handle), false);
		}
		/// <summary>
		/// Corner coordinates, normals, tangents and bitangents all come back as nullable
		/// three-component float arrays.
		/// </summary>
		public Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array? GetCornerCoordinates()
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerCoordinates(base.handle), false);
		}
		public Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array? GetCornerNormals()
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerNormals(base.handle), false);
		}
		public Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array? GetCornerTangents()
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerTangents(base.handle), false);
		}
		public Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array? GetCornerBitangents()
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerBitangents(base.handle), false);
		}
		/// <summary>
		/// Takes a uint set index because a geometry can carry several texture-coordinate sets, and
		/// GetCornerColors takes one likewise. An index with no set behind it yields null.
		/// </summary>
		public Pelretor.JALNORO.containers.ImmutableFloat32Vec2Array? GetCornerTextureCoordinates(uint setIndex)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableFloat32Vec2Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerTextureCoordinates(base.handle, setIndex), false);
		}
		public Pelretor.JALNORO.containers.ImmutableFloat32Vec4Array? GetCornerColors(uint setIndex)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableFloat32Vec4Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerColors(base.handle, setIndex), false);
		}
		/// <summary>
		/// Joint indices are signed four-component integer vectors, and GetCornerJointWeights
		/// returns matching four-component float vectors.
		/// </summary>
		public Pelretor.JALNORO.containers.ImmutableInt32Vec4Array? GetCornerJointIndices()
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableInt32Vec4Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerJointIndices(base.handle), false);
		}
		public Pelretor.JALNORO.containers.ImmutableFloat32Vec4Array? GetCornerJointWeights()
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<Pelretor.JALNORO.containers.ImmutableFloat32Vec4Array>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_GetCornerJointWeights(base.handle), false);
		}
		/// <summary>
		/// The copy comes back as a non-null ImmutableGeometry wrapped with the same false flag, so
		/// it is read-only too.
		/// </summary>
		public ImmutableGeometry DeepCopy()
		{
			return Pelretor.JALNORO.Marshal.AsObject<ImmutableGeometry>(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_DeepCopy(base.handle), false);
		}
		/// <summary>
		/// Pairs the handle with Geometry_Release. The two-argument constructor below lets the
		/// caller supply a different releaser.
		/// </summary>
		internal ImmutableGeometry(System.IntPtr handle) : base(handle, new Pelretor.JALNORO.Wrapper.Releaser(Pelretor.JALNORO.mesh.GeometryInterop.jalnoro_mesh_Geometry_Release))
		{
		}
		internal ImmutableGeometry(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
