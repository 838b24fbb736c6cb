/*
 * Turns a native handle plus the class kind reported for it into the matching managed wrapper
 * object. Create is the single entry point: it checks the kind against the static lookup table,
 * then calls the registered delegate with the handle and the mutable flag. For most kinds the
 * delegate uses that flag to pick a Mutable or Immutable wrapper class. For some kinds, such as
 * SG2Object, Component, EntityReference, MaterialComponent and the scene importer and exporter,
 * the delegate ignores the flag and always builds the one class. The table is the only shared
 * state, and the static initializer fills it before Create can read it.
 */
using System;
using System.Collections.Generic;

namespace Pelretor.JALNORO
{
  /// <summary>
  /// Holds no instance state, and every wrapper created here goes through the shared table below.
  /// Supporting a new native class kind therefore means adding a key and a delegate to that table;
  /// otherwise Create throws for that kind. The class is internal, so code outside the assembly
  /// reaches these wrappers only through whatever internal callers use Create.
  /// </summary>
  internal static class ObjectFactory
  {
    /// <summary>
    /// Returns the wrapper built by the delegate registered for handleAndType.classType and passes
    /// handleAndType.handle to it unchanged. The mutable flag matters only to delegates that choose
    /// between two classes. For example, a Transform kind with mutable false yields new
    /// ImmutableTransform(handle), which hands TransformInterop.jalnoro_Transform_Release to the
    /// SG2Object base and on to Wrapper. The same input with mutable true yields a MutableTransform
    /// instead. The result is typed as SG2Object, so callers must cast it to the concrete wrapper
    /// they expect.
    /// </summary>
    internal static SG2Object Create(HandleAndType handleAndType, bool mutable)
    {
      // Rejects any kind that has no entry before the indexer runs. An unregistered kind therefore
      // surfaces as a plain System.Exception naming the kind, not as a KeyNotFoundException. The
      // interpolation formats a numeric value with no name in EClassType as its number. On this
      // path Create does nothing with the handle, so it is neither wrapped nor handed to any
      // releaser.
      if (!lookup.ContainsKey(handleAndType.classType))
        throw new Exception($"No constructor registered for classId: '{handleAndType.classType}'");

      // The key is known to be present at this point, so the indexer does not throw, and the
      // delegate's result is returned as is. Each delegate builds a new wrapper on every call.
      // Calling Create twice with the same handle therefore gives two distinct wrapper objects
      // that hold the same native handle.
      return lookup[handleAndType.classType](handleAndType.handle, mutable);
    }

    /// <summary>
    /// Maps each supported EClassType to a delegate taking (handle, mutable) and returning a new
    /// wrapper. The namespace of each wrapper class follows the enum name's prefix: containers_
    /// maps to containers, material_picomatter_ to material.picomatter, and unprefixed kinds to
    /// Pelretor.JALNORO itself. The collection initializer calls Add for each entry. A repeated key
    /// would throw ArgumentException during static initialization, which shows up as a
    /// TypeInitializationException on first use of the class. readonly fixes only the reference, so
    /// internal code can still add or replace entries at run time, and Create would see the change.
    /// </summary>
    internal static readonly Dictionary<EClassType, Func<IntPtr, bool, SG2Object>> lookup=new Dictionary<EClassType, Func<IntPtr, bool, SG2Object>>(){
      { EClassType.SG2Object, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.SG2Object(handle) },
      { EClassType.Component, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.Component(handle) },
      { EClassType.FieldData, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.MutableFieldData(handle) : new Pelretor.JALNORO.ImmutableFieldData(handle) },
      { EClassType.Transform, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.MutableTransform(handle) : new Pelretor.JALNORO.ImmutableTransform(handle) },
      { EClassType.containers_Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableArray(handle) : new Pelretor.JALNORO.containers.ImmutableArray(handle) },
      { EClassType.containers_Uint8Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint8Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint8Array(handle) },
      { EClassType.containers_Uint8Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint8Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint8Vec2Array(handle) },
      { EClassType.containers_Uint8Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint8Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint8Vec3Array(handle) },
      { EClassType.containers_Uint8Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint8Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint8Vec4Array(handle) },
      { EClassType.containers_Uint16Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint16Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint16Array(handle) },
      { EClassType.containers_Uint16Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint16Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint16Vec2Array(handle) },
      { EClassType.containers_Uint16Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint16Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint16Vec3Array(handle) },
      { EClassType.containers_Uint16Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint16Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint16Vec4Array(handle) },
      { EClassType.containers_Uint32Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint32Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint32Array(handle) },
      { EClassType.containers_Uint32Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint32Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint32Vec2Array(handle) },
      { EClassType.containers_Uint32Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint32Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint32Vec3Array(handle) },
      { EClassType.containers_Uint32Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint32Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint32Vec4Array(handle) },
      { EClassType.containers_Uint64Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint64Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint64Array(handle) },
      { EClassType.containers_Uint64Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint64Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint64Vec2Array(handle) },
      { EClassType.containers_Uint64Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint64Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint64Vec3Array(handle) },
      { EClassType.containers_Uint64Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableUint64Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableUint64Vec4Array(handle) },
      { EClassType.containers_Int8Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt8Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt8Array(handle) },
      { EClassType.containers_Int8Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt8Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt8Vec2Array(handle) },
      { EClassType.containers_Int8Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt8Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt8Vec3Array(handle) },
      { EClassType.containers_Int8Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt8Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt8Vec4Array(handle) },
      { EClassType.containers_Int16Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt16Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt16Array(handle) },
      { EClassType.containers_Int16Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt16Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt16Vec2Array(handle) },
      { EClassType.containers_Int16Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt16Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt16Vec3Array(handle) },
      { EClassType.containers_Int16Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt16Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt16Vec4Array(handle) },
      { EClassType.containers_Int32Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt32Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt32Array(handle) },
      { EClassType.containers_Int32Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt32Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt32Vec2Array(handle) },
      { EClassType.containers_Int32Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt32Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt32Vec3Array(handle) },
      { EClassType.containers_Int32Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt32Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt32Vec4Array(handle) },
      { EClassType.containers_Int64Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt64Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt64Array(handle) },
      { EClassType.containers_Int64Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt64Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt64Vec2Array(handle) },
      { EClassType.containers_Int64Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt64Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt64Vec3Array(handle) },
      { EClassType.containers_Int64Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableInt64Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableInt64Vec4Array(handle) },
      { EClassType.containers_Float32Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat32Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat32Array(handle) },
      { EClassType.containers_Float32QuatArray, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat32QuatArray(handle) : new Pelretor.JALNORO.containers.ImmutableFloat32QuatArray(handle) },
      { EClassType.containers_Float32Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat32Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat32Vec2Array(handle) },
      { EClassType.containers_Float32Mat2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat32Mat2Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat32Mat2Array(handle) },
      { EClassType.containers_Float32Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat32Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat32Vec3Array(handle) },
      { EClassType.containers_Float32Mat3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat32Mat3Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat32Mat3Array(handle) },
      { EClassType.containers_Float32Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat32Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat32Vec4Array(handle) },
      { EClassType.containers_Float32Mat4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat32Mat4Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat32Mat4Array(handle) },
      { EClassType.containers_Float64Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat64Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat64Array(handle) },
      { EClassType.containers_Float64QuatArray, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat64QuatArray(handle) : new Pelretor.JALNORO.containers.ImmutableFloat64QuatArray(handle) },
      { EClassType.containers_Float64Vec2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat64Vec2Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat64Vec2Array(handle) },
      { EClassType.containers_Float64Mat2Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat64Mat2Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat64Mat2Array(handle) },
      { EClassType.containers_Float64Vec3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat64Vec3Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat64Vec3Array(handle) },
      { EClassType.containers_Float64Mat3Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat64Mat3Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat64Mat3Array(handle) },
      { EClassType.containers_Float64Vec4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat64Vec4Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat64Vec4Array(handle) },
      { EClassType.containers_Float64Mat4Array, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.containers.MutableFloat64Mat4Array(handle) : new Pelretor.JALNORO.containers.ImmutableFloat64Mat4Array(handle) },
      { EClassType.datastore_EntityReference, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.datastore.EntityReference(handle) },
      { EClassType.datastore_Entity, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.datastore.MutableEntity(handle) : new Pelretor.JALNORO.datastore.ImmutableEntity(handle) },
      { EClassType.datastore_ExternalResource, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.datastore.ExternalResource(handle) },
      { EClassType.datastore_EntityHandler, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.datastore.EntityHandler(handle) },
      { EClassType.scene_MeshInstanceComponent, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.scene.MutableMeshInstanceComponent(handle) : new Pelretor.JALNORO.scene.ImmutableMeshInstanceComponent(handle) },
      { EClassType.scene_CameraComponent, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.scene.MutableCameraComponent(handle) : new Pelretor.JALNORO.scene.ImmutableCameraComponent(handle) },
      { EClassType.scene_Node, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.scene.MutableNode(handle) : new Pelretor.JALNORO.scene.ImmutableNode(handle) },
      { EClassType.scene_Skin, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.scene.MutableSkin(handle) : new Pelretor.JALNORO.scene.ImmutableSkin(handle) },
      { EClassType.scene_SelectionSet, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.scene.MutableSelectionSet(handle) : new Pelretor.JALNORO.scene.ImmutableSelectionSet(handle) },
      { EClassType.scene_Scene, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.scene.MutableScene(handle) : new Pelretor.JALNORO.scene.ImmutableScene(handle) },
      { EClassType.mesh_Geometry, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.mesh.MutableGeometry(handle) : new Pelretor.JALNORO.mesh.ImmutableGeometry(handle) },
      { EClassType.mesh_Mesh, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.mesh.MutableMesh(handle) : new Pelretor.JALNORO.mesh.ImmutableMesh(handle) },
      { EClassType.material_MaterialComponent, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.material.MaterialComponent(handle) },
      { EClassType.material_Material, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.MutableMaterial(handle) : new Pelretor.JALNORO.material.ImmutableMaterial(handle) },
      { EClassType.material_picomatter_AttributeEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableAttributeEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableAttributeEx(handle) },
      { EClassType.material_picomatter_BufferShaderParameterEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableBufferShaderParameterEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableBufferShaderParameterEx(handle) },
      { EClassType.material_picomatter_CodeSnippetEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableCodeSnippetEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableCodeSnippetEx(handle) },
      { EClassType.material_picomatter_ConstShaderParameterEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableConstShaderParameterEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableConstShaderParameterEx(handle) },
      { EClassType.material_picomatter_CustomFieldEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableCustomFieldEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableCustomFieldEx(handle) },
      { EClassType.material_picomatter_EvaluationShaderEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableEvaluationShaderEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableEvaluationShaderEx(handle) },
      { EClassType.material_picomatter_EvaluationFunctionEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableEvaluationFunctionEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableEvaluationFunctionEx(handle) },
      { EClassType.material_picomatter_ImageLayerEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableImageLayerEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableImageLayerEx(handle) },
      { EClassType.material_picomatter_ImageEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableImageEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableImageEx(handle) },
      { EClassType.material_picomatter_MaterialEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableMaterialEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableMaterialEx(handle) },
      { EClassType.material_picomatter_MaterialModelChannelEx, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.material.picomatter.MaterialModelChannelEx(handle) },
      { EClassType.material_picomatter_MaterialModelEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableMaterialModelEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableMaterialModelEx(handle) },
      { EClassType.material_picomatter_SamplerShaderParameterEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableSamplerShaderParameterEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableSamplerShaderParameterEx(handle) },
      { EClassType.material_picomatter_SamplerStateEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableSamplerStateEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableSamplerStateEx(handle) },
      { EClassType.material_picomatter_ShaderOutputChannelEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableShaderOutputChannelEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableShaderOutputChannelEx(handle) },
      { EClassType.material_picomatter_ShaderParameterEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableShaderParameterEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableShaderParameterEx(handle) },
      { EClassType.material_picomatter_TextureShaderParameterEx, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.material.picomatter.MutableTextureShaderParameterEx(handle) : new Pelretor.JALNORO.material.picomatter.ImmutableTextureShaderParameterEx(handle) },
      { EClassType.material_pelretor_PelretorCastMaterial, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.material.pelretor.PelretorCastMaterial(handle) },
      { EClassType.material_pelretor_PelretorCastMaterialChannel, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.material.pelretor.PelretorCastMaterialChannel(handle) },
      { EClassType.material_unity_UnityURPMaterial, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.material.unity.UnityURPMaterial(handle) },
      { EClassType.texture_ImageLayer, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.texture.MutableImageLayer(handle) : new Pelretor.JALNORO.texture.ImmutableImageLayer(handle) },
      { EClassType.texture_Image, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.texture.MutableImage(handle) : new Pelretor.JALNORO.texture.ImmutableImage(handle) },
      { EClassType.texture_Texture, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.texture.MutableTexture(handle) : new Pelretor.JALNORO.texture.ImmutableTexture(handle) },
      { EClassType.transcoding_SceneImporter, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.transcoding.SceneImporter(handle) },
      { EClassType.transcoding_SceneExporter, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.transcoding.SceneExporter(handle) },
      { EClassType.apitest_ListAPI, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.apitest.ListAPI(handle) },
      { EClassType.apitest_DictionaryAPI, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.apitest.DictionaryAPI(handle) },
      { EClassType.apitest_ItemBase, (IntPtr handle, bool mutable) => new Pelretor.JALNORO.apitest.ItemBase(handle) },
      { EClassType.apitest_ItemA, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.apitest.MutableItemA(handle) : new Pelretor.JALNORO.apitest.ImmutableItemA(handle) },
      { EClassType.apitest_ItemB, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.apitest.MutableItemB(handle) : new Pelretor.JALNORO.apitest.ImmutableItemB(handle) },
      { EClassType.apitest_ItemContainer, (IntPtr handle, bool mutable) => mutable ? new Pelretor.JALNORO.apitest.MutableItemContainer(handle) : new Pelretor.JALNORO.apitest.ImmutableItemContainer(handle) },
    };
  }
}
