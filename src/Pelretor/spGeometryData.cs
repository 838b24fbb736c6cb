/*
 * Wraps one native geometry object so managed callers can resize it, read and attach per-vertex,
 * per-corner and per-triangle data, copy or blend single elements between meshes, and run
 * whole-mesh operations. Every public method takes the same path: it passes the stored native
 * handle and the converted arguments to one PelretorPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any error the native side recorded before it returns. Methods
 * that return native objects wrap each pointer in a new managed wrapper marked as its owner, and
 * most of them add that wrapper to IPelretor.swigObjectsOwned, the collection that Dispose locks
 * on. After Dispose(true) the stored handle is zero, so later calls pass a null pointer to native
 * code.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from spObject and keeps a second handle of its own, to the same native object seen as
/// the derived geometry type.
/// </summary>
public class spGeometryData : spObject {
  /// <summary>
  /// Pointer to the native object as the geometry type. It is held in a HandleRef whose owner is
  /// this wrapper, so the garbage collector keeps the wrapper alive while a native call that uses
  /// it is running. Dispose(true) replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by spGeometryData_SWIGUpcast, and this class keeps the
  /// unconverted one. Both refer to the same native object and get the same cMemoryOwn flag, so the
  /// caller decides ownership once. Every factory and getter in this class passes true.
  /// </summary>
  internal spGeometryData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGeometryData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other wrappers call this to pass this object to native code. A null argument becomes a
  /// HandleRef with a zero pointer instead of throwing, so DeepCopy, CopyVertex, AppendGeometry and
  /// similar methods forward a null argument as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spGeometryData obj) {
    if (obj != null) return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Holds the lock on IPelretor.swigObjectsOwned for its own cleanup and for base.Dispose. The
  /// native object is released only when disposing is true and this wrapper owns it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose call skips the delete.
          // swigCMemOwn is not declared in this class, so it is the field inherited from spObject,
          // and base.Dispose sees it already set to false.
          swigCMemOwn = false;
          // The zero check guards only the delete call. The handle is reset on every disposing
          // call that owned memory, even when it was already zero.
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spGeometryData(swigCPtr); swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

      // Runs on every call, including when disposing is false or the wrapper never owned the
      // native object, so base cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The type name goes to native code unchanged; no managed-side comparison is made.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spGeometryData_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new wrapper marked as owner and registers it, whatever pointer the native cast
  /// returns. The result is a different managed object from other, even when both refer to the same
  /// native object.
  /// </summary>
  public static spGeometryData SafeCast(spObject other) {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spGeometryData_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Creates a separate native geometry owned by the returned wrapper, so disposing this wrapper
  /// does not affect the copy. copyData is forwarded unchanged.
  /// </summary>
  public spGeometryData NewCopy(bool copyData) {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spGeometryData_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Same ownership and registration as NewCopy, but the pointer is wrapped as
  /// spPackedGeometryData.
  /// </summary>
  public spPackedGeometryData NewPackedCopy() {
    spPackedGeometryData ret = new spPackedGeometryData(PelretorPINVOKE.spGeometryData_NewPackedCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Writes into this object from source instead of returning a new one. A null source reaches
  /// native code as a zero pointer through getCPtr.
  /// </summary>
  public void DeepCopy(spGeometryData source, bool copyData) {
    PelretorPINVOKE.spGeometryData_DeepCopy(swigCPtr, spGeometryData.getCPtr(source), copyData);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// count is a uint, so a negative int has to be cast by the caller, and an unchecked cast wraps
  /// it: for example, (uint)-1 becomes 4294967295, which is then sent to native code as is.
  /// </summary>
  public void SetVertexCount(uint count) {
    PelretorPINVOKE.spGeometryData_SetVertexCount(swigCPtr, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value from native code on every call; this wrapper caches no counts, so the result
  /// reflects any earlier SetVertexCount, AddVertices or other native change.
  /// </summary>
  public uint GetVertexCount() {
    uint ret = PelretorPINVOKE.spGeometryData_GetVertexCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddVertices(uint count) {
    PelretorPINVOKE.spGeometryData_AddVertices(swigCPtr, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same unsigned count rule as SetVertexCount; the triangle count is kept separately from the
  /// vertex count.
  /// </summary>
  public void SetTriangleCount(uint count) {
    PelretorPINVOKE.spGeometryData_SetTriangleCount(swigCPtr, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTriangleCount() {
    uint ret = PelretorPINVOKE.spGeometryData_GetTriangleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddTriangles(uint count) {
    PelretorPINVOKE.spGeometryData_AddTriangles(swigCPtr, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method returns nothing, so any result can only come back through the two array handles
  /// passed in. A null array becomes a zero pointer.
  /// </summary>
  public void FindEdgeIdsFromVertexPairs(spRidArray vertexPairs, spRidArray edgeIds) {
    PelretorPINVOKE.spGeometryData_FindEdgeIdsFromVertexPairs(swigCPtr, spRidArray.getCPtr(vertexPairs), spRidArray.getCPtr(edgeIds));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the returned pointer and registers it, so two
  /// calls give two distinct managed objects even if both point at the same native array. Most
  /// getters below that return an array or field wrapper follow the same pattern.
  /// </summary>
  public spRealArray GetCoords() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetCoords(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns a new owning, registered wrapper on each call, like GetCoords; nothing is computed in
  /// managed code.
  /// </summary>
  public spExtents GetExtents() {
    spExtents ret = new spExtents(PelretorPINVOKE.spGeometryData_GetExtents(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The Add, Remove and Get calls for a field are independent native calls that share only
  /// swigCPtr. No managed state records whether a field has been added.
  /// </summary>
  public void AddVertexLocks() {
    PelretorPINVOKE.spGeometryData_AddVertexLocks(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveVertexLocks() {
    PelretorPINVOKE.spGeometryData_RemoveVertexLocks(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spBoolArray GetVertexLocks() {
    spBoolArray ret = new spBoolArray(PelretorPINVOKE.spGeometryData_GetVertexLocks(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// tuplesize is forwarded unchanged as an unsigned value; no managed check ties it to the vertex
  /// count.
  /// </summary>
  public void AddBoneWeights(uint tuplesize) {
    PelretorPINVOKE.spGeometryData_AddBoneWeights(swigCPtr, tuplesize);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveBoneWeights() {
    PelretorPINVOKE.spGeometryData_RemoveBoneWeights(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GetBoneWeights and GetBoneIds are separate native calls, and each returns its own wrapper:
  /// real values for the weights, ids for the bones.
  /// </summary>
  public spRealArray GetBoneWeights() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetBoneWeights(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRidArray GetBoneIds() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spGeometryData_GetBoneIds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddVertexWeights() {
    PelretorPINVOKE.spGeometryData_AddVertexWeights(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveVertexWeights() {
    PelretorPINVOKE.spGeometryData_RemoveVertexWeights(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetVertexWeights() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetVertexWeights(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Adding takes a whole spValueArray handle, while RemoveUserVertexField and GetUserVertexField
  /// identify the field by a string name. Any matching of names to fields happens on the native
  /// side.
  /// </summary>
  public void AddUserVertexField(spValueArray field) {
    PelretorPINVOKE.spGeometryData_AddUserVertexField(swigCPtr, spValueArray.getCPtr(field));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveUserVertexField(string name) {
    PelretorPINVOKE.spGeometryData_RemoveUserVertexField(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spValueArray GetUserVertexField(string name) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spGeometryData_GetUserVertexField(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// baseType is cast to int, so the enum's underlying numeric value is what crosses to native
  /// code. The returned field wrapper owns its pointer and is registered, like the getters.
  /// </summary>
  public spValueArray AddBaseTypeUserVertexField(EBaseTypes baseType, string name, uint tupleSize) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spGeometryData_AddBaseTypeUserVertexField(swigCPtr, (int)baseType, name, tupleSize), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// source may be this object or another geometry. The ids are signed ints forwarded without range
  /// checks, and a null source becomes a zero pointer.
  /// </summary>
  public void CopyVertex(spGeometryData source, int destId, int srcId) {
    PelretorPINVOKE.spGeometryData_CopyVertex(swigCPtr, spGeometryData.getCPtr(source), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two source ids and one float alpha are forwarded unchanged; alpha is not clamped or validated
  /// here.
  /// </summary>
  public void CopyCombineVertices(spGeometryData source, int destId, int srcId1, int srcId2, float alpha) {
    PelretorPINVOKE.spGeometryData_CopyCombineVertices(swigCPtr, spGeometryData.getCPtr(source), destId, srcId1, srcId2, alpha);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three source ids take two weights, alpha1 and alpha2, both passed through as given. Any third
  /// weight is not computed here.
  /// </summary>
  public void CopyCombine3Vertices(spGeometryData source, int destId, int srcId1, int srcId2, int srcId3, float alpha1, float alpha2) {
    PelretorPINVOKE.spGeometryData_CopyCombine3Vertices(swigCPtr, spGeometryData.getCPtr(source), destId, srcId1, srcId2, srcId3, alpha1, alpha2);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the vertex field collection as a new owning spFieldData wrapper on each call.
  /// </summary>
  public spFieldData GetVertices() {
    spFieldData ret = new spFieldData(PelretorPINVOKE.spGeometryData_GetVertices(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRidArray GetVertexIds() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spGeometryData_GetVertexIds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The numbered form takes an int level and returns nothing, while AddNamedTexCoords takes a name
  /// and returns the int produced by native code.
  /// </summary>
  public void AddTexCoords(int level) {
    PelretorPINVOKE.spGeometryData_AddTexCoords(swigCPtr, level);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int AddNamedTexCoords(string alternativeName) {
    int ret = PelretorPINVOKE.spGeometryData_AddNamedTexCoords(swigCPtr, alternativeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveTexCoords(int level) {
    PelretorPINVOKE.spGeometryData_RemoveTexCoords(swigCPtr, level);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike RemoveTexCoords, this returns the native bool unchanged, so the caller can tell from
  /// the result what happened.
  /// </summary>
  public bool RemoveNamedTexCoords(string alternativeName) {
    bool ret = PelretorPINVOKE.spGeometryData_RemoveNamedTexCoords(swigCPtr, alternativeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// level is forwarded as an int with no bounds check; negative values reach native code as given.
  /// </summary>
  public spRealArray GetTexCoords(int level) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetTexCoords(swigCPtr, level), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRealArray GetNamedTexCoords(string alternativeName) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetNamedTexCoords(swigCPtr, alternativeName), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Tangents are addressed by the same int level used for texture coordinates; all three tangent
  /// methods forward it unchanged.
  /// </summary>
  public void AddTangents(int level) {
    PelretorPINVOKE.spGeometryData_AddTangents(swigCPtr, level);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveTangents(int level) {
    PelretorPINVOKE.spGeometryData_RemoveTangents(swigCPtr, level);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetTangents(int level) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetTangents(swigCPtr, level), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// GetBitangents takes the same level as GetTangents but calls its own native entry point and
  /// returns a separate wrapper.
  /// </summary>
  public spRealArray GetBitangents(int level) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetBitangents(swigCPtr, level), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Normals take no level argument; the add, remove and get calls act on a single field.
  /// </summary>
  public void AddNormals() {
    PelretorPINVOKE.spGeometryData_AddNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveNormals() {
    PelretorPINVOKE.spGeometryData_RemoveNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetNormals() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetNormals(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The parameter is named channel here and level in RemoveColors and GetColors; in all three
  /// methods the int is forwarded unchanged.
  /// </summary>
  public void AddColors(int channel) {
    PelretorPINVOKE.spGeometryData_AddColors(swigCPtr, channel);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int AddNamedColors(string alternativeName) {
    int ret = PelretorPINVOKE.spGeometryData_AddNamedColors(swigCPtr, alternativeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveColors(int level) {
    PelretorPINVOKE.spGeometryData_RemoveColors(swigCPtr, level);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged, as RemoveNamedTexCoords does.
  /// </summary>
  public bool RemoveNamedColors(string alternativeName) {
    bool ret = PelretorPINVOKE.spGeometryData_RemoveNamedColors(swigCPtr, alternativeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spRealArray GetColors(int level) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetColors(swigCPtr, level), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRealArray GetNamedColors(string alternativeName) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spGeometryData_GetNamedColors(swigCPtr, alternativeName), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Corner fields mirror the vertex-field methods: add by handle, remove and get by name. Each
  /// call reaches its own native entry point.
  /// </summary>
  public void AddUserCornerField(spValueArray field) {
    PelretorPINVOKE.spGeometryData_AddUserCornerField(swigCPtr, spValueArray.getCPtr(field));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveUserCornerField(string name) {
    PelretorPINVOKE.spGeometryData_RemoveUserCornerField(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spValueArray GetUserCornerField(string name) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spGeometryData_GetUserCornerField(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value, and the returned wrapper is owned and registered, as in
  /// AddBaseTypeUserVertexField.
  /// </summary>
  public spValueArray AddBaseTypeUserCornerField(EBaseTypes baseType, string name, uint tupleSize) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spGeometryData_AddBaseTypeUserCornerField(swigCPtr, (int)baseType, name, tupleSize), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Same argument handling as CopyVertex, but the ids are corner ids.
  /// </summary>
  public void CopyCorner(spGeometryData source, int destId, int srcId) {
    PelretorPINVOKE.spGeometryData_CopyCorner(swigCPtr, spGeometryData.getCPtr(source), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ids and alpha are forwarded unchanged, as in CopyCombineVertices.
  /// </summary>
  public void CopyCombineCorners(spGeometryData source, int destId, int srcId1, int srcId2, float alpha) {
    PelretorPINVOKE.spGeometryData_CopyCombineCorners(swigCPtr, spGeometryData.getCPtr(source), destId, srcId1, srcId2, alpha);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyCombine3Corners(spGeometryData source, int destId, int srcId1, int srcId2, int srcId3, float alpha1, float alpha2) {
    PelretorPINVOKE.spGeometryData_CopyCombine3Corners(swigCPtr, spGeometryData.getCPtr(source), destId, srcId1, srcId2, srcId3, alpha1, alpha2);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spFieldData GetCorners() {
    spFieldData ret = new spFieldData(PelretorPINVOKE.spGeometryData_GetCorners(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddMaterialIds() {
    PelretorPINVOKE.spGeometryData_AddMaterialIds(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveMaterialIds() {
    PelretorPINVOKE.spGeometryData_RemoveMaterialIds(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Material ids are returned as a new spRidArray wrapper on each call.
  /// </summary>
  public spRidArray GetMaterialIds() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spGeometryData_GetMaterialIds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddGroupIds() {
    PelretorPINVOKE.spGeometryData_AddGroupIds(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveGroupIds() {
    PelretorPINVOKE.spGeometryData_RemoveGroupIds(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Group ids follow the same add, remove and get pattern as material ids, with a separate native
  /// field.
  /// </summary>
  public spRidArray GetGroupIds() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spGeometryData_GetGroupIds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddQuadFlags() {
    PelretorPINVOKE.spGeometryData_AddQuadFlags(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveQuadFlags() {
    PelretorPINVOKE.spGeometryData_RemoveQuadFlags(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Quad flags are returned as an spCharArray, unlike the id fields, which use spRidArray.
  /// </summary>
  public spCharArray GetQuadFlags() {
    spCharArray ret = new spCharArray(PelretorPINVOKE.spGeometryData_GetQuadFlags(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Only ValidateQuadFlags reports a result; RepairQuadFlags returns nothing, so a caller that
  /// needs to confirm the repair has to call ValidateQuadFlags again afterward.
  /// </summary>
  public bool ValidateQuadFlags() {
    bool ret = PelretorPINVOKE.spGeometryData_ValidateQuadFlags(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RepairQuadFlags() {
    PelretorPINVOKE.spGeometryData_RepairQuadFlags(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Triangle fields mirror the vertex and corner field methods, keyed by handle when added and by
  /// name when removed or read.
  /// </summary>
  public void AddUserTriangleField(spValueArray field) {
    PelretorPINVOKE.spGeometryData_AddUserTriangleField(swigCPtr, spValueArray.getCPtr(field));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveUserTriangleField(string name) {
    PelretorPINVOKE.spGeometryData_RemoveUserTriangleField(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spValueArray GetUserTriangleField(string name) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spGeometryData_GetUserTriangleField(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int and the wrapper is registered, as in the other AddBaseType methods.
  /// </summary>
  public spValueArray AddBaseTypeUserTriangleField(EBaseTypes baseType, string name, uint tupleSize) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spGeometryData_AddBaseTypeUserTriangleField(swigCPtr, (int)baseType, name, tupleSize), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Same argument handling as CopyVertex, applied to triangle ids.
  /// </summary>
  public void CopyTriangle(spGeometryData source, int destId, int srcId) {
    PelretorPINVOKE.spGeometryData_CopyTriangle(swigCPtr, spGeometryData.getCPtr(source), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyCombineTriangles(spGeometryData source, int destId, int srcId1, int srcId2, float alpha) {
    PelretorPINVOKE.spGeometryData_CopyCombineTriangles(swigCPtr, spGeometryData.getCPtr(source), destId, srcId1, srcId2, alpha);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyCombine3Triangles(spGeometryData source, int destId, int srcId1, int srcId2, int srcId3, float alpha1, float alpha2) {
    PelretorPINVOKE.spGeometryData_CopyCombine3Triangles(swigCPtr, spGeometryData.getCPtr(source), destId, srcId1, srcId2, srcId3, alpha1, alpha2);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spFieldData GetTriangles() {
    spFieldData ret = new spFieldData(PelretorPINVOKE.spGeometryData_GetTriangles(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Custom fields use the same add by handle and get or remove by name pattern, but take no
  /// vertex, corner or triangle id.
  /// </summary>
  public void AddCustomField(spValueArray field) {
    PelretorPINVOKE.spGeometryData_AddCustomField(swigCPtr, spValueArray.getCPtr(field));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveCustomField(string name) {
    PelretorPINVOKE.spGeometryData_RemoveCustomField(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spValueArray GetCustomField(string name) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spGeometryData_GetCustomField(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spValueArray AddBaseTypeCustomField(EBaseTypes baseType, string name, uint tupleSize) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spGeometryData_AddBaseTypeCustomField(swigCPtr, (int)baseType, name, tupleSize), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Both cleanup calls return nothing, so the caller gets no count of what changed; re-read counts
  /// afterward if needed.
  /// </summary>
  public void CleanupNanValues() {
    PelretorPINVOKE.spGeometryData_CleanupNanValues(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CleanupInvalidTriangles() {
    PelretorPINVOKE.spGeometryData_CleanupInvalidTriangles(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is returned unchanged; any not-found value is whatever native code returns,
  /// since no sentinel is handled here.
  /// </summary>
  public int FindNamedTexCoordsIndex(string fieldName) {
    int ret = PelretorPINVOKE.spGeometryData_FindNamedTexCoordsIndex(swigCPtr, fieldName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FindNamedColorsIndex(string fieldName) {
    int ret = PelretorPINVOKE.spGeometryData_FindNamedColorsIndex(swigCPtr, fieldName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new geometry owned by the returned wrapper and independent of this one; this object
  /// is only read.
  /// </summary>
  public spGeometryData CreateAABB() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spGeometryData_CreateAABB(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void ExpandVertices() {
    PelretorPINVOKE.spGeometryData_ExpandVertices(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dest receives the result and this object is the source. startTriId is signed while count is
  /// unsigned, and neither is range-checked here.
  /// </summary>
  public void ExtractRange(spGeometryData dest, int startTriId, uint count) {
    PelretorPINVOKE.spGeometryData_ExtractRange(swigCPtr, spGeometryData.getCPtr(dest), startTriId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Triangles are selected by an spRidArray handle instead of a start id and count; a null array
  /// becomes a zero pointer.
  /// </summary>
  public void ExtractTriangles(spGeometryData dest, spRidArray triangleIds) {
    PelretorPINVOKE.spGeometryData_ExtractTriangles(swigCPtr, spGeometryData.getCPtr(dest), spRidArray.getCPtr(triangleIds));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This object is modified and source is only passed by handle. Passing this object as its own
  /// source reaches native code unchanged.
  /// </summary>
  public void AppendGeometry(spGeometryData source) {
    PelretorPINVOKE.spGeometryData_AppendGeometry(swigCPtr, spGeometryData.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Compact(bool onlyCompactTriangles) {
    PelretorPINVOKE.spGeometryData_Compact(swigCPtr, onlyCompactTriangles);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Errors can arrive two ways: a pending native exception is thrown, and otherwise the int result
  /// is cast to EErrorCodes and returned for the caller to check.
  /// </summary>
  public EErrorCodes DeduplicateVertices() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spGeometryData_DeduplicateVertices(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// threshold is forwarded as a float, and no sign or range check is done here.
  /// </summary>
  public void Weld(float threshold) {
    PelretorPINVOKE.spGeometryData_Weld(swigCPtr, threshold);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetInf() {
    spRealData ret = new spRealData(PelretorPINVOKE.spGeometryData_GetInf(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed float array is handed to the marshaller directly. Its length is not checked
  /// against anything here, and null is not rejected in managed code.
  /// </summary>
  public void SetInf(float[] vec_realInputDataPtr) {
    PelretorPINVOKE.spGeometryData_SetInf(swigCPtr, vec_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetSup() {
    spRealData ret = new spRealData(PelretorPINVOKE.spGeometryData_GetSup(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshalling as SetInf, sent to the native Sup setter.
  /// </summary>
  public void SetSup(float[] vec_realInputDataPtr) {
    PelretorPINVOKE.spGeometryData_SetSup(swigCPtr, vec_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// onlyTriangles is forwarded unchanged; nothing is returned, so read the result back with
  /// GetExtents, GetInf or GetSup.
  /// </summary>
  public void CalculateExtents(bool onlyTriangles) {
    PelretorPINVOKE.spGeometryData_CalculateExtents(swigCPtr, onlyTriangles);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged, with no managed-side comparison of coordinates.
  /// </summary>
  public bool ExtentsContainCoords() {
    bool ret = PelretorPINVOKE.spGeometryData_ExtentsContainCoords(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix goes in by handle, so a null matrix reaches native code as a zero pointer. The
  /// geometry is changed in place.
  /// </summary>
  public void Transform(spMatrix4x4 transformation) {
    PelretorPINVOKE.spGeometryData_Transform(swigCPtr, spMatrix4x4.getCPtr(transformation));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DetectEdgeNeighbors, ConvertHandedness and ChangeWinding each change this object in place and
  /// return nothing.
  /// </summary>
  public void DetectEdgeNeighbors() {
    PelretorPINVOKE.spGeometryData_DetectEdgeNeighbors(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ConvertHandedness() {
    PelretorPINVOKE.spGeometryData_ConvertHandedness(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ChangeWinding() {
    PelretorPINVOKE.spGeometryData_ChangeWinding(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasAttributeTessellation returns the native bool, GetAttributeTessellation wraps the returned
  /// pointer as a new owned, registered object, and RemoveAttributeTessellation reports through
  /// both a possible thrown exception and a returned EErrorCodes value.
  /// </summary>
  public bool HasAttributeTessellation() {
    bool ret = PelretorPINVOKE.spGeometryData_HasAttributeTessellation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spAttributeTessellationData GetAttributeTessellation() {
    spAttributeTessellationData ret = new spAttributeTessellationData(PelretorPINVOKE.spGeometryData_GetAttributeTessellation(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes RemoveAttributeTessellation() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spGeometryData_RemoveAttributeTessellation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
