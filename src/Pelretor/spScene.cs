/*
 * Wraps a native scene, the container holding a node hierarchy plus material, bone, selection-set
 * and texture tables, and exposes queries and edits on it. Each method passes swigCPtr to a
 * PelretorPINVOKE entry point, then checks the pending-exception flag and throws whatever the
 * native side left, so failures appear at the managed call site. Methods that return objects wrap
 * the native pointer as owned, and most of them also register the wrapper in
 * IPelretor.swigObjectsOwned. Several methods, such as CalculateExtentsOfSelectionSet,
 * EvaluateDefaultGlobalTransformation and GetMaterialChannels, fill a caller-supplied object
 * instead of returning one.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

/// <summary>
/// The <c>Scene</c> is the root geometry container for a 3D model in Pelretor.
/// This is where geometry, materials and scene graph data is stored.
/// </summary>
public class spScene : spObject {
  /// <summary>
  /// Handle at the spScene type; the base spObject gets the pointer after spScene_SWIGUpcast, while
  /// this field keeps the original for spScene entry points.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable for the duration
  /// of each native call that receives it.
  /// </summary>
  internal spScene(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spScene_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: a missing scene argument, as in Append or DeepCopy, is sent as a
  /// zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(spScene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Inside the lock on IPelretor.swigObjectsOwned, an owned handle is deleted once and then
  /// zeroed, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spScene(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
/// Test if object is of type Scene.
/// </summary>
/// <param name="type">The type name to test</param>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spScene_IsClassA(type);
    // Every native call in this class is followed by this check, which turns an error recorded on
    // the native side into a thrown managed exception before any result is used.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spScene SafeCast(spObject other) {
    // other is reduced to its spObject handle, so a wrapper of any type can be passed; the result
    // is wrapped as owned and registered only after the pending check passes.
    spScene ret = new spScene(PelretorPINVOKE.spScene_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the root node of the scene.
/// </summary>
  public spSceneNode GetRootNode() {
    // Each call returns a new wrapper for the root node, so two calls give two distinct managed
    // objects, each registered and each marked as owning its pointer.
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spScene_GetRootNode(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the table holding materials of this scene.
/// </summary>
  public spMaterialTable GetMaterialTable() {
    // Table getters follow one pattern: a new owned wrapper per call, added to
    // IPelretor.swigObjectsOwned after the pending check.
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spScene_GetMaterialTable(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the table holding bones of this scene.
/// </summary>
  public spSceneBoneTable GetBoneTable() {
    spSceneBoneTable ret = new spSceneBoneTable(PelretorPINVOKE.spScene_GetBoneTable(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the table holding selection sets.
/// </summary>
  public spSelectionSetTable GetSelectionSetTable() {
    spSelectionSetTable ret = new spSelectionSetTable(PelretorPINVOKE.spScene_GetSelectionSetTable(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the table holding scene textures.
/// </summary>
  public spTextureTable GetTextureTable() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spScene_GetTextureTable(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the mapping image connected with this scene.
/// </summary>
  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spScene_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Removes all scene nodes in a specific selection set from the scene.
/// </summary>
/// <param name="selectionSetID">The id of the selection set</param>
  public void RemoveSceneNodesInSelectionSet(int selectionSetID) {
    // The set is named by int id here, as in NewCombinedGeometryFromSelectionSet, while the
    // extents methods further down also accept a set object or a name.
    PelretorPINVOKE.spScene_RemoveSceneNodesInSelectionSet(swigCPtr, selectionSetID);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Removes all scene nodes from the scene.
/// </summary>
  public void RemoveSceneNodes() {
    PelretorPINVOKE.spScene_RemoveSceneNodes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Removes all scene nodes of the specified node type.
/// </summary>
/// <param name="nodeType">The node type name</param>
  public void RemoveSceneNodesOfType(string nodeType) {
    // nodeType is passed as a string to the native side; the managed code does not validate it.
    PelretorPINVOKE.spScene_RemoveSceneNodesOfType(swigCPtr, nodeType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Creates a copy of the scene that only contains the axis aligned hulls for the geometry.
/// </summary>
/// <param name="perMesh">if set, then create the axis aligned hull for each mesh.</param>
  public spScene CreateAABB(bool perMesh) {
    // Returns a new owned scene rather than changing this one, so the result needs its own
    // disposal.
    spScene ret = new spScene(PelretorPINVOKE.spScene_CreateAABB(swigCPtr, perMesh), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Resets the entire scene.
/// </summary>
  public void Clear() {
    // The managed handle is untouched, so the wrapper stays usable after the call.
    PelretorPINVOKE.spScene_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Loads the scene from a file on disc.
/// </summary>
/// <param name="path">The path to the file to read from disc</param>
  public bool LoadFromFile(string path) {
    // A failed read is reported through the bool result, and an exception is thrown only if the
    // native call left one pending, so callers must handle both outcomes.
    bool ret = PelretorPINVOKE.spScene_LoadFromFile(swigCPtr, path);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Saves the scene to a file on disc.
/// </summary>
/// <param name="path">The file path to the file to save</param>
  public bool SaveToFile(string path) {
    bool ret = PelretorPINVOKE.spScene_SaveToFile(swigCPtr, path);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Evaluates the default global transformation of a node. The result is written to the "globalTransform" out-parameter.
/// </summary>
/// <param name="node">The scene node</param>
/// <param name="globalTransform">A global transformation matrix (OUTPUT)</param>
  public void EvaluateDefaultGlobalTransformation(spSceneNode node, spMatrix4x4 globalTransform) {
    // globalTransform must be allocated by the caller; the method writes into that matrix and
    // returns nothing, so reusing one matrix for several nodes overwrites the earlier result.
    PelretorPINVOKE.spScene_EvaluateDefaultGlobalTransformation(swigCPtr, spSceneNode.getCPtr(node), spMatrix4x4.getCPtr(globalTransform));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Inf extent of geometry stored in scene.
/// </summary>
  public spRealData GetInf() {
    // Wrapped as owned but, unlike most getters here, not added to IPelretor.swigObjectsOwned.
    spRealData ret = new spRealData(PelretorPINVOKE.spScene_GetInf(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Sup extent of geometry stored in scene.
/// </summary>
  public spRealData GetSup() {
    // Upper counterpart of GetInf. Example: for geometry spanning x from -2 to 5, Inf holds -2 and
    // Sup holds 5 on that axis. Like GetInf, the wrapper is not registered.
    spRealData ret = new spRealData(PelretorPINVOKE.spScene_GetSup(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Radius of geometry stored in scene.
/// </summary>
  public float GetRadius() {
    float ret = PelretorPINVOKE.spScene_GetRadius(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// compute extents of geometry in scene.
/// returns true on success.
/// </summary>
  public bool CalculateExtents() {
    // Unlike the three selection-set variants below, it takes no spExtents argument and returns
    // only the success flag.
    bool ret = PelretorPINVOKE.spScene_CalculateExtents(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// compute extents of geometry in scene within given selection set.
/// returns true on success.
/// </summary>
  public bool CalculateExtentsOfSelectionSet(spExtents extents, spSelectionSet selectionSet) {
    // extents is an output the caller allocates; a null selectionSet is sent as a zero handle by
    // getCPtr.
    bool ret = PelretorPINVOKE.spScene_CalculateExtentsOfSelectionSet(swigCPtr, spExtents.getCPtr(extents), spSelectionSet.getCPtr(selectionSet));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// compute extents of geometry in scene within given selection set by id.
/// returns true on success.
/// </summary>
  public bool CalculateExtentsOfSelectionSetId(spExtents extents, int selectionSetId) {
    // Same output contract as the previous method, with the set found by int id here and by name
    // in the next one; a wrong id or name can surface only through the returned bool or a pending
    // exception.
    bool ret = PelretorPINVOKE.spScene_CalculateExtentsOfSelectionSetId(swigCPtr, spExtents.getCPtr(extents), selectionSetId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// compute extents of geometry in scene within given selection set by name.
/// returns true on success.
/// </summary>
  public bool CalculateExtentsOfSelectionSetName(spExtents extents, string selectionSetName) {
    bool ret = PelretorPINVOKE.spScene_CalculateExtentsOfSelectionSetName(swigCPtr, spExtents.getCPtr(extents), selectionSetName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Get a scene node by its path.
/// </summary>
  public spSceneNode GetNodeFromPath(string path) {
    // A new owned wrapper is built from whatever pointer the native lookup returns, so the managed
    // result is never null, even when no node matches the path.
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spScene_GetNodeFromPath(swigCPtr, path), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Searches a node with a given guid in the scene graph hierarchy.
/// </summary>
  public spSceneNode GetNodeByGUID(string nodeId) {
    // As with GetNodeFromPath, the result is a non-null wrapper in every case; nodeId is passed as
    // an unparsed string.
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spScene_GetNodeByGUID(swigCPtr, nodeId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Searches a sub-node of the given node with a given guid in the scene graph hierarchy.
/// </summary>
  public spSceneNode GetSubNodeByGUID(string nodeId, spSceneNode node) {
    // nodeId comes before node in both the managed and the native call; a null node becomes a zero
    // handle.
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spScene_GetSubNodeByGUID(swigCPtr, nodeId, spSceneNode.getCPtr(node)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Creates a custom field and returns it as an spValueArray.
/// </summary>
/// <param name="baseType">The data type.</param>
/// <param name="name">The name of the new array.</param>
/// <param name="tupleSize">The data dimension.</param>
  public spValueArray AddCustomField(EBaseTypes baseType, string name, uint tupleSize) {
    // baseType is sent as its int value and tupleSize as uint, so a negative tuple size cannot be
    // expressed. Example: a field of three-component values would use tupleSize 3.
    spValueArray ret = new spValueArray(PelretorPINVOKE.spScene_AddCustomField(swigCPtr, (int)baseType, name, tupleSize), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Removes a custom field.
/// </summary>
/// <param name="name">The name of the custom field to remove.</param>
  public void RemoveCustomField(string name) {
    // Fields are keyed by name across AddCustomField, GetCustomField, HasCustomField and this
    // method, so the same string must be used for each.
    PelretorPINVOKE.spScene_RemoveCustomField(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Retrieves a custom field.
/// </summary>
/// <param name="name">The name of the referenced array.</param>
  public spObject GetCustomField(string name) {
    // Returned as a plain spObject, even though AddCustomField returns an spValueArray for the
    // same name; the wrapper is owned but not added to IPelretor.swigObjectsOwned.
    spObject ret = new spObject(PelretorPINVOKE.spScene_GetCustomField(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Answers true if there is a custom field with the specified name, false otherwise.
/// </summary>
/// <param name="name">The name of the referenced array.</param>
  public bool HasCustomField(string name) {
    // GetCustomField builds a wrapper in every case and so cannot signal a missing name by
    // returning null; this check gives a plain answer.
    bool ret = PelretorPINVOKE.spScene_HasCustomField(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Retrieves the max deviation array.
/// </summary>
  public spRealArray GetCustomFieldMaxDeviation() {
    // Unlike GetCustomField, this needs no name and returns a typed spRealArray.
    spRealArray ret = new spRealArray(PelretorPINVOKE.spScene_GetCustomFieldMaxDeviation(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Retrieves the processed meshes extents.
/// </summary>
  public spExtents GetCustomFieldProcessedMeshesExtents() {
    spExtents ret = new spExtents(PelretorPINVOKE.spScene_GetCustomFieldProcessedMeshesExtents(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Removes unreferenced bones from the scene.
/// </summary>
  public void RemoveUnlinkedBones() {
    PelretorPINVOKE.spScene_RemoveUnlinkedBones(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Compacts the scene's tables.
/// </summary>
  public void Compact() {
    PelretorPINVOKE.spScene_Compact(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Appends otherScene to this scene.
/// </summary>
/// <param name="otherScene">scene to be appended</param>
  public void Append(spScene otherScene) {
    // The call does not change otherScene's wrapper or its ownership flag, so that wrapper still
    // needs its own disposal.
    PelretorPINVOKE.spScene_Append(swigCPtr, spScene.getCPtr(otherScene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Returns a new geometry combining the geometry of a selection set.
/// </summary>
/// <param name="selectionSetID">The id of the selection set</param>
  public spGeometryData NewCombinedGeometryFromSelectionSet(int selectionSetID) {
    // Returns a new owned geometry object separate from this scene's wrapper; disposing it does
    // not affect this wrapper.
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spScene_NewCombinedGeometryFromSelectionSet(swigCPtr, selectionSetID), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns a new geometry containing the entire geometry of the scene.
/// </summary>
  public spGeometryData NewCombinedGeometry() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spScene_NewCombinedGeometry(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Selects the nodes of the given type.
/// </summary>
/// <param name="nodeTypeName">The node type name</param>
  public int SelectNodes(string nodeTypeName) {
    int ret = PelretorPINVOKE.spScene_SelectNodes(swigCPtr, nodeTypeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Replaces the contents of this instance with that of the 'src' scene.
/// </summary>
/// <param name="src">The scene to copy into this instance.</param>
  public void DeepCopy(spScene src) {
    // DeepCopy reuses this wrapper and its handle, while NewCopy below returns a separate owned
    // scene.
    PelretorPINVOKE.spScene_DeepCopy(swigCPtr, spScene.getCPtr(src));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Creates a new instance of the scene making a copy of the data in the current one.
/// </summary>
  public spScene NewCopy() {
    spScene ret = new spScene(PelretorPINVOKE.spScene_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// counts number of triangles for the entire scene.
/// </summary>
  public uint GetTriangleCount() {
    // Read through a native call each time; the wrapper caches nothing. As a uint, the count can
    // go up to 4,294,967,295.
    uint ret = PelretorPINVOKE.spScene_GetTriangleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Standardizes the materials of the scene.
/// </summary>
  public void StandardizeMaterials() {
    PelretorPINVOKE.spScene_StandardizeMaterials(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Returns the number of cascaded scenes.
/// </summary>
  public uint GetCascadedSceneCount() {
    // Pairs with GetCascadedSceneForIndex: with a count of 3, indices 0, 1 and 2 address the
    // cascaded scenes.
    uint ret = PelretorPINVOKE.spScene_GetCascadedSceneCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Returns a cascaded scene for a given index.
/// </summary>
/// <param name="index">The index of the cascaded scene</param>
  public spScene GetCascadedSceneForIndex(uint index) {
    // index is uint, so negative values are impossible; no upper bound check happens on the
    // managed side.
    spScene ret = new spScene(PelretorPINVOKE.spScene_GetCascadedSceneForIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Finds all material channels currently in use by any material in the scene material table.
/// </summary>
/// <param name="channels">list of strings</param>
  public void GetMaterialChannels(spStringArray channels) {
    // channels is filled by the native call rather than returned; the caller allocates the
    // spStringArray and reads it afterwards.
    PelretorPINVOKE.spScene_GetMaterialChannels(swigCPtr, spStringArray.getCPtr(channels));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Finds all material channels currently in use and having texture inputs by any material in the scene material table.
/// </summary>
/// <param name="channels">list of strings</param>
  public void GetMaterialChannelsWithTextureInputs(spStringArray channels) {
    // Same output pattern as GetMaterialChannels, limited to channels with texture inputs; use a
    // separate array if both lists are needed at once.
    PelretorPINVOKE.spScene_GetMaterialChannelsWithTextureInputs(swigCPtr, spStringArray.getCPtr(channels));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
