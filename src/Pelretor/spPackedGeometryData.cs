/*
 * Exposes a native packed-geometry object to managed code: copying it, unpacking it, setting
 * vertex and triangle counts, and adding, removing and fetching per-vertex and per-triangle fields
 * such as coordinates, locks, bone weights, texture coordinates, tangents, normals, colors,
 * material and group ids and named user fields, plus the inf and sup data. Each accessor passes
 * swigCPtr to a PelretorPINVOKE function and then rethrows any exception the native call left
 * pending before it returns. Most wrapper results own their native handle and are added to
 * IPelretor.swigObjectsOwned, which Dispose locks. GetInf and GetSup also build owning wrappers,
 * but they do not add them. Wrapper arguments are passed by their raw handle, and a null wrapper
 * becomes a zero pointer.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spPackedGeometryData : spObject {
    /// <summary>
    /// Pointer to the derived native object. The base spObject is built from the upcast pointer
    /// instead, so this is the handle that every method here passes to native code.
    /// </summary>
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The ownership flag goes to the base, where Dispose reads it as swigCMemOwn. When it is true,
    /// this wrapper deletes the native object on disposal.
    /// </summary>
    internal spPackedGeometryData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spPackedGeometryData_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef keeps this wrapper reachable while a native call that received the handle is
      // running, so it cannot be finalized during that call.
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Static so that callers can turn a possibly null wrapper into an argument. A null wrapper
    /// yields a zero handle, and the native function decides how to treat the missing object.
    /// </summary>
    internal static HandleRef getCPtr(spPackedGeometryData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The whole teardown, including the base call, runs while holding the lock on
      // IPelretor.swigObjectsOwned.
      lock(IPelretor.swigObjectsOwned) {
        if(disposing) {
          if(swigCMemOwn) {
            // The flag is cleared before the delete, so a repeated Dispose(true) finds it false
            // and deletes nothing. A wrapper created without ownership never deletes.
            swigCMemOwn = false;
            if(swigCPtr.Handle != IntPtr.Zero) {
                PelretorPINVOKE.delete_spPackedGeometryData(swigCPtr);
            }
            // After teardown the handle is zero, so a later call on this wrapper passes a null
            // pointer rather than the freed address.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }

        }
        // The base teardown runs on every path, including disposing false, where this override
        // deletes nothing itself.
        base.Dispose(disposing);
      }
    }

  public static bool IsClassA(string type) {
    // A static check by type name. The string goes to native code unchanged, and the bool comes
    // back as returned.
    bool returnValue = PelretorPINVOKE.spPackedGeometryData_IsClassA(type);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return returnValue;
  }

  public static spPackedGeometryData SafeCast(spObject other) {
    // Whatever pointer the native cast yields is wrapped with ownership set. It is registered only
    // after the pending-exception check, so a cast that throws registers nothing.
    spPackedGeometryData ret = new spPackedGeometryData(PelretorPINVOKE.spPackedGeometryData_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPackedGeometryData NewCopy(bool copyData) {
    // copyData is forwarded untouched. The result is a separate managed wrapper that owns its
    // native handle and is registered like the getter results.
    spPackedGeometryData ret = new spPackedGeometryData(PelretorPINVOKE.spPackedGeometryData_NewCopy(swigCPtr, copyData), true);
// This check comes right after the native call, so a pending native error surfaces as an exception
// before the copy is registered or returned.
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spGeometryData NewUnpackedCopy() {
    // Returns the other geometry wrapper type, spGeometryData, which owns its handle and is
    // registered just as the packed results are.
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spPackedGeometryData_NewUnpackedCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(spPackedGeometryData source, bool copyData) {
    // Copies into this object from source. A null source reaches native code as a zero pointer
    // through getCPtr rather than failing in managed code.
    PelretorPINVOKE.spPackedGeometryData_DeepCopy(swigCPtr, spPackedGeometryData.getCPtr(source), copyData);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int AppendPackedGeometry(spGeometryData source, spRidArray newVertexIds, bool collapseToOriginalVertices) {
    // The native int result is returned unchanged. newVertexIds is passed as a handle to the
    // caller's own native array, and collapseToOriginalVertices is forwarded as given.
    int ret = PelretorPINVOKE.spPackedGeometryData_AppendPackedGeometry(swigCPtr, spGeometryData.getCPtr(source), spRidArray.getCPtr(newVertexIds), collapseToOriginalVertices);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertexCount(uint count) {
    // Counts are uint, so C# callers cannot pass a negative value. The value reaches native code
    // unchanged.
    PelretorPINVOKE.spPackedGeometryData_SetVertexCount(swigCPtr, count);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetVertexCount() {
    // Scalar results such as counts come back by value, so there is no wrapper to own or register.
    uint ret = PelretorPINVOKE.spPackedGeometryData_GetVertexCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddVertices(uint count) {
    PelretorPINVOKE.spPackedGeometryData_AddVertices(swigCPtr, count);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTriangleCount(uint count) {
    PelretorPINVOKE.spPackedGeometryData_SetTriangleCount(swigCPtr, count);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTriangleCount() {
    uint ret = PelretorPINVOKE.spPackedGeometryData_GetTriangleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddTriangles(uint count) {
    PelretorPINVOKE.spPackedGeometryData_AddTriangles(swigCPtr, count);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetCoords() {
    // Each call builds a new owning wrapper around the returned pointer, so two calls yield two
    // distinct managed objects, and each is registered separately.
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetCoords(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spExtents GetExtents() {
    spExtents ret = new spExtents(PelretorPINVOKE.spPackedGeometryData_GetExtents(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Locks, weighting and weights share one shape: an Add call and a Remove call that return
  /// nothing, and a getter that returns an owning array wrapper.
  /// </summary>
  public void AddVertexLocks() {
    PelretorPINVOKE.spPackedGeometryData_AddVertexLocks(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveVertexLocks() {
    PelretorPINVOKE.spPackedGeometryData_RemoveVertexLocks(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spBoolArray GetVertexLocks() {
    spBoolArray ret = new spBoolArray(PelretorPINVOKE.spPackedGeometryData_GetVertexLocks(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddBoneWeights(uint tupleSize) {
    // tupleSize is passed through as given. The weights and the ids are then fetched by two
    // separate getters, and each produces its own wrapper.
    PelretorPINVOKE.spPackedGeometryData_AddBoneWeights(swigCPtr, tupleSize);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveBoneWeights() {
    PelretorPINVOKE.spPackedGeometryData_RemoveBoneWeights(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetBoneWeights() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetBoneWeights(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRidArray GetBoneIds() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spPackedGeometryData_GetBoneIds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddVertexWeighting() {
    PelretorPINVOKE.spPackedGeometryData_AddVertexWeighting(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveVertexWeighting() {
    PelretorPINVOKE.spPackedGeometryData_RemoveVertexWeighting(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetVertexWeighting() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetVertexWeighting(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddVertexWeights() {
    PelretorPINVOKE.spPackedGeometryData_AddVertexWeights(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveVertexWeights() {
    PelretorPINVOKE.spPackedGeometryData_RemoveVertexWeights(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetVertexWeights() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetVertexWeights(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddTexCoords(int level) {
    // level is a signed int passed straight through. The named variants below select a channel by
    // string instead of by number.
    PelretorPINVOKE.spPackedGeometryData_AddTexCoords(swigCPtr, level);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int AddNamedTexCoords(string alternativeName) {
    // The int that native code returns is handed back unchanged.
    int ret = PelretorPINVOKE.spPackedGeometryData_AddNamedTexCoords(swigCPtr, alternativeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveTexCoords(int level) {
    PelretorPINVOKE.spPackedGeometryData_RemoveTexCoords(swigCPtr, level);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RemoveNamedTexCoords(string alternativeName) {
    // The bool result comes straight from native code, with no managed interpretation.
    bool ret = PelretorPINVOKE.spPackedGeometryData_RemoveNamedTexCoords(swigCPtr, alternativeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spRealArray GetTexCoords(int level) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetTexCoords(swigCPtr, level), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRealArray GetNamedTexCoords(string alternativeName) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetNamedTexCoords(swigCPtr, alternativeName), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddTangents(int level) {
    // Tangents and bitangents are indexed by the same level argument, but each is fetched by its
    // own getter.
    PelretorPINVOKE.spPackedGeometryData_AddTangents(swigCPtr, level);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveTangents(int level) {
    PelretorPINVOKE.spPackedGeometryData_RemoveTangents(swigCPtr, level);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetTangents(int level) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetTangents(swigCPtr, level), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRealArray GetBitangents(int level) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetBitangents(swigCPtr, level), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddNormals() {
    PelretorPINVOKE.spPackedGeometryData_AddNormals(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveNormals() {
    PelretorPINVOKE.spPackedGeometryData_RemoveNormals(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealArray GetNormals() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetNormals(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddColors(int level) {
    // Colors mirror the texture-coordinate calls: level-based Add, Remove and Get, plus named
    // variants that return an int and a bool from native code.
    PelretorPINVOKE.spPackedGeometryData_AddColors(swigCPtr, level);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int AddNamedColors(string alternativeName) {
    int ret = PelretorPINVOKE.spPackedGeometryData_AddNamedColors(swigCPtr, alternativeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveColors(int level) {
    PelretorPINVOKE.spPackedGeometryData_RemoveColors(swigCPtr, level);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RemoveNamedColors(string alternativeName) {
    bool ret = PelretorPINVOKE.spPackedGeometryData_RemoveNamedColors(swigCPtr, alternativeName);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spRealArray GetColors(int level) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetColors(swigCPtr, level), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRealArray GetNamedColors(string alternativeName) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPackedGeometryData_GetNamedColors(swigCPtr, alternativeName), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddUserVertexField(spValueArray field) {
    // The field is passed by its native handle, so a null field arrives as a zero pointer.
    PelretorPINVOKE.spPackedGeometryData_AddUserVertexField(swigCPtr, spValueArray.getCPtr(field));
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveUserVertexField(string name) {
    // The field is located by name alone, and the string is forwarded unchanged.
    PelretorPINVOKE.spPackedGeometryData_RemoveUserVertexField(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spValueArray GetUserVertexField(string name) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spPackedGeometryData_GetUserVertexField(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spValueArray AddBaseTypeUserVertexField(EBaseTypes baseType, string name, uint tupleSize) {
    // The enum is cast to int for the native call, so EBaseTypes values must keep the numbering
    // that the native side expects. The created field comes back as an owning, registered wrapper.
    spValueArray ret = new spValueArray(PelretorPINVOKE.spPackedGeometryData_AddBaseTypeUserVertexField(swigCPtr, (int)baseType, name, tupleSize), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spFieldData GetVertices() {
    // The vertex fields come back as one spFieldData wrapper rather than as individual arrays.
    spFieldData ret = new spFieldData(PelretorPINVOKE.spPackedGeometryData_GetVertices(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRidArray GetVertexIds() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spPackedGeometryData_GetVertexIds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddMaterialIds() {
    // Material ids follow the same Add, Remove and Get shape, and the getter returns an
    // spRidArray. Group ids below repeat this.
    PelretorPINVOKE.spPackedGeometryData_AddMaterialIds(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveMaterialIds() {
    PelretorPINVOKE.spPackedGeometryData_RemoveMaterialIds(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRidArray GetMaterialIds() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spPackedGeometryData_GetMaterialIds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddGroupIds() {
    PelretorPINVOKE.spPackedGeometryData_AddGroupIds(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveGroupIds() {
    PelretorPINVOKE.spPackedGeometryData_RemoveGroupIds(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRidArray GetGroupIds() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spPackedGeometryData_GetGroupIds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddUserTriangleField(spValueArray field) {
    // Triangle user fields mirror the vertex user-field calls: add by handle, remove and look up
    // by name, and create by base type.
    PelretorPINVOKE.spPackedGeometryData_AddUserTriangleField(swigCPtr, spValueArray.getCPtr(field));
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveUserTriangleField(string name) {
    PelretorPINVOKE.spPackedGeometryData_RemoveUserTriangleField(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spValueArray GetUserTriangleField(string name) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spPackedGeometryData_GetUserTriangleField(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spValueArray AddBaseTypeUserTriangleField(EBaseTypes baseType, string name, uint tupleSize) {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spPackedGeometryData_AddBaseTypeUserTriangleField(swigCPtr, (int)baseType, name, tupleSize), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spFieldData GetTriangles() {
    // The triangle fields come back as one spFieldData wrapper, registered like the vertex one.
    spFieldData ret = new spFieldData(PelretorPINVOKE.spPackedGeometryData_GetTriangles(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRealData GetInf() {
    // The wrapper is created with ownership set, but unlike the other wrapper getters it is not
    // added to IPelretor.swigObjectsOwned.
    spRealData ret = new spRealData(PelretorPINVOKE.spPackedGeometryData_GetInf(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void SetInf(float[] 	vec_realInputDataPtr) {
    // The managed float array is handed directly to the P/Invoke call, which marshals it for
    // native code.
    PelretorPINVOKE.spPackedGeometryData_SetInf(swigCPtr, vec_realInputDataPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetSup() {
    // Like GetInf, this returns an owning spRealData that is not added to
    // IPelretor.swigObjectsOwned.
    spRealData ret = new spRealData(PelretorPINVOKE.spPackedGeometryData_GetSup(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void SetSup(float[] 	vec_realInputDataPtr) {
    // Mirrors SetInf and passes the float array directly to the sup setter.
    PelretorPINVOKE.spPackedGeometryData_SetSup(swigCPtr, vec_realInputDataPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
