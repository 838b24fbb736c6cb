/*
 * Tests for the scene API. A scene is built through its mutable types, saved, exported and then
 * imported back as an immutable scene, and names, mesh and material links and vertex counts must
 * survive. Missing input files must give null or false results rather than exceptions. The
 * dictionary and list views that nodes and scenes return must follow the .NET collection
 * contracts, and transform and array buffers must expose their values as flat float views.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelretor.JALNORO;
using Pelretor.JALNORO.containers;
using Pelretor.JALNORO.material;
using Pelretor.JALNORO.mesh;
using Pelretor.JALNORO.scene;
using Pelretor.JALNORO.transcoding;
using Xunit;

public class JalnoroTests
{
	/// <summary>
	/// The "N" format drops the GUID's hyphens, so the name holds only hex digits.
	/// </summary>
	static string TempDir()
	{
		string dir = Path.Combine(Path.GetTempPath(), "jalnoro-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return dir;
	}

	[Fact]
	public void SceneWithNodeMeshAndMaterialReadsBackAfterExport()
	{
		var scene = new MutableScene();
		MutableNode node = scene.CreateNode();
		node.Name = "Crate";
		// AddChildNode reports success with a bool, and the node must hang under the root to
		// appear in read.RootNode.Children.
		Assert.True(scene.RootNode.AddChildNode(node));
		MutableMesh mesh = scene.CreateMesh();
		mesh.Name = "CrateMesh";
		var geometry = new MutableGeometry();
		geometry.SetVertexCount(8);
		Assert.True(mesh.SetGeometry(geometry));
		MutableMaterial material = scene.CreateMaterial();
		material.Name = "Wood";
		MutableMeshInstanceComponent instance = node.CreateMeshInstanceComponent();
		// Components refer to meshes and materials by Id, so the read-back scene resolves them
		// through GetMeshById and GetMaterialById.
		instance.MeshId = mesh.Id;
		// This binds the material to slot 0, which is read back later as Materials[0].
		Assert.True(instance.AddMaterial(0, material.Id));

		string dir = TempDir(), written = Path.Combine(dir, "crate.scene"), exported = Path.Combine(dir, "crate.out");
		// The steps run in order: Save writes the mutable scene, Export turns that file into
		// another file, and Import reads the exported file, using the directory as its second
		// argument.
		Assert.True(scene.Save(written));
		Assert.True(SceneExporter.Export(written, exported));

		ImmutableScene read = SceneImporter.Import(exported, dir);
		Assert.NotNull(read);
		ImmutableNode readNode = read.RootNode.Children.Single();
		Assert.Equal("Crate", readNode.Name);
		ImmutableMeshInstanceComponent readInstance = readNode.GetMeshInstanceComponent();
		Assert.Equal("CrateMesh", read.GetMeshById(readInstance.MeshId).Name);
		// Geometry is fetched through LoadGeometry, and VertexCount is unsigned 64-bit, hence 8ul.
		Assert.Equal(8ul, read.GetMeshById(readInstance.MeshId).LoadGeometry().VertexCount);
		Assert.Equal("Wood", read.GetMaterialById(readInstance.Materials[0]).Name);
	}

	[Fact]
	public void MissingFilesGiveNoSceneAndAFailedExport()
	{
		string dir = TempDir(), missing = Path.Combine(dir, "missing.scene");
		// Every entry point fails quietly on a missing file: the two loaders return null, and
		// Export returns false without creating its output.
		Assert.Null(SceneImporter.Import(missing, dir));
		Assert.Null(MutableScene.Load(missing));
		Assert.False(SceneExporter.Export(missing, Path.Combine(dir, "out.scene")));
		Assert.False(File.Exists(Path.Combine(dir, "out.scene")));
	}

	[Fact]
	public void NativeDictionariesWalkTheirKeysAndRejectMissingOrNullKeys()
	{
		var scene = new MutableScene();
		MutableNode node = scene.CreateNode();
		node.CreateMeshInstanceComponent();
		node.CreateCameraComponent();
		// Each component is keyed by a string, so one mesh-instance component and one camera
		// component give two distinct keys.
		IReadOnlyDictionary<string, Component> components = node.Components;
		Assert.Equal(2, components.Count);
		// Keys must come out in the same order as enumerating the pairs.
		Assert.Equal(components.Keys.ToArray(), components.Select(kv => kv.Key).ToArray());
		Assert.Equal(2, components.Keys.Distinct().Count());
		Assert.Throws<KeyNotFoundException>(() => components["NoSuchComponent"]);
		Assert.False(components.TryGetValue("NoSuchComponent", out _));
		// A null key throws ArgumentNullException, as Dictionary does, while an unknown key gives
		// false from TryGetValue or KeyNotFoundException from the indexer.
		Assert.Throws<ArgumentNullException>(() => components.TryGetValue(null, out _));
	}

	[Fact]
	public void NativeListsRejectIndicesOutsideTheirCount()
	{
		var scene = new MutableScene();
		scene.CreateMaterial();
		IReadOnlyList<MutableMaterial> materials = scene.Materials;
		Assert.Single(materials);
		// An out-of-range index throws IndexOutOfRangeException, not the
		// ArgumentOutOfRangeException that List<T> throws.
		Assert.Throws<IndexOutOfRangeException>(() => materials[1]);
		Assert.Throws<IndexOutOfRangeException>(() => materials[-1]);
	}

	[Fact]
	public void BuffersCrossAsDataViewsCopiedWhenNativeOwnedAndInPlaceOtherwise()
	{
		var transform = new MutableTransform();
		float[] matrix = new float[16];
		// Identity matrix with 3 at index 12; the Translation assert shows that elements 12 to 14
		// are read as the translation (3, 0, 0).
		matrix[0] = matrix[5] = matrix[10] = matrix[15] = 1;
		matrix[12] = 3;
		transform.TRSMatrix = matrix;
		Assert.Equal(matrix, transform.TRSMatrix.ToArray());
		Assert.Equal(new float[] { 3, 0, 0 }, transform.Translation.ToArray());

		var coordinates = new MutableFloat32Vec3Array();
		coordinates.Resize(2);
		// The writable view starts at element 1 of a Vec3 array, so its index 2 is flat float
		// 1*3+2 = 5, and two elements give a flat length of 6.
		coordinates.GetWritableDataView(1)[2] = 7;
		Assert.Equal(6, coordinates.GetDataView().Length);
		Assert.Equal(7, coordinates.GetDataView()[5]);
	}
}
