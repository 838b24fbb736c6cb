/*
 * Wraps a native plane scene node for managed callers. Each method passes this wrapper's native
 * handle to the matching PelretorPINVOKE entry point, then checks SWIGPendingException and
 * rethrows any queued native error before it returns. Scene, node, matrix and mesh results come
 * back as new wrappers that own their native memory and are added to the shared
 * IPelretor.swigObjectsOwned set. spRealData results are owned by their wrappers but are not added
 * to that set. Dispose takes the set's lock, releases the native plane once, and then calls the
 * base disposal.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spScenePlane : spSceneNode {
  /// <summary>
  /// Pointer to the native object as a plane, used by every plane-specific call; the base class
  /// keeps its own upcast copy, which it receives from the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by spScenePlane_SWIGUpcast and the same ownership flag,
  /// while this field keeps the unconverted pointer; HandleRef ties the pointer to this wrapper so
  /// the wrapper is not collected during a native call.
  /// </summary>
  internal spScenePlane(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spScenePlane_SWIGUpcast(cPtr), cMemoryOwn) => swigCPtr = new HandleRef(this, cPtr);

  /// <summary>
  /// Lets other wrappers pass a plane to native calls; a null wrapper becomes a zero handle instead
  /// of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spScenePlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Disposal runs under the lock on IPelretor.swigObjectsOwned, so it cannot interleave with
    // other code that locks the same set.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose finds swigCMemOwn
          // false and does not free the native plane twice.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spScenePlane(swigCPtr);
          // After the handle is zeroed, getCPtr on this wrapper yields a zero handle rather than
          // the freed address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base disposal is reached in every case, whether or not disposing is true and whether
      // or not this wrapper owned the memory.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static check on a type name; it needs no plane instance and passes the string to native code
  /// unchanged.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spScenePlane_IsClassA(type);
    // A native error is queued in SWIGPendingException rather than thrown across the call; this
    // check turns it into a managed exception before the result is used, and every method below
    // repeats it right after its native call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spScenePlane SafeCast(spObject other) {
    // The wrapper is built with ownership before the pending-exception check, so if that check
    // throws, the new wrapper is never added to swigObjectsOwned.
    spScenePlane ret = new spScenePlane(PelretorPINVOKE.spScenePlane_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spScenePlane_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spSceneNode GetParent() {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spScenePlane_GetParent(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMatrix4x4 GetRelativeTransform() {
    spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.spScenePlane_GetRelativeTransform(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetOriginalName(string value) {
    PelretorPINVOKE.spScenePlane_SetOriginalName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOriginalName() {
    string ret = PelretorPINVOKE.spScenePlane_GetOriginalName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsVisible(bool value) {
    PelretorPINVOKE.spScenePlane_SetIsVisible(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsVisible() {
    bool ret = PelretorPINVOKE.spScenePlane_GetIsVisible(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsModified(bool value) {
    PelretorPINVOKE.spScenePlane_SetIsModified(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsModified() {
    bool ret = PelretorPINVOKE.spScenePlane_GetIsModified(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNodeGUID(string value) {
    PelretorPINVOKE.spScenePlane_SetNodeGUID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetNodeGUID() {
    string ret = PelretorPINVOKE.spScenePlane_GetNodeGUID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the scene, node and matrix getters, this spRealData result is owned by its wrapper but
  /// not added to swigObjectsOwned; GetSup, GetPosition and GetNormal follow the same pattern.
  /// </summary>
  public spRealData GetInf() {
    spRealData ret = new spRealData(PelretorPINVOKE.spScenePlane_GetInf(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spRealData GetSup() {
    spRealData ret = new spRealData(PelretorPINVOKE.spScenePlane_GetSup(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetChildCount() {
    uint ret = PelretorPINVOKE.spScenePlane_GetChildCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an int index while GetChildCount returns uint, so a loop bounded by the count must
  /// convert between the two types.
  /// </summary>
  public spSceneNode GetChild(int index) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spScenePlane_GetChild(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spSceneNode FindNamedChild(string name) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spScenePlane_FindNamedChild(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The child's handle comes from spSceneNode.getCPtr, so a null child reaches native code as a
  /// zero pointer; RemoveChild and HasChild pass their argument the same way.
  /// </summary>
  public void AddChild(spSceneNode child) {
    PelretorPINVOKE.spScenePlane_AddChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spSceneMesh CreateChildMesh(spGeometryData geom) {
    spSceneMesh ret = new spSceneMesh(PelretorPINVOKE.spScenePlane_CreateChildMesh(swigCPtr, spGeometryData.getCPtr(geom)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Position and normal go to native code as raw float arrays; their lengths are not checked here.
  /// </summary>
  public spScenePlane CreateChildPlane(float[] position_realInputDataPtr, float[] normal_realInputDataPtr) {
    spScenePlane ret = new spScenePlane(PelretorPINVOKE.spScenePlane_CreateChildPlane(swigCPtr, position_realInputDataPtr, normal_realInputDataPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void RemoveChild(spSceneNode child) {
    PelretorPINVOKE.spScenePlane_RemoveChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveChildren() {
    PelretorPINVOKE.spScenePlane_RemoveChildren(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromParent() {
    PelretorPINVOKE.spScenePlane_RemoveFromParent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasChild(spSceneNode child) {
    bool ret = PelretorPINVOKE.spScenePlane_HasChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as a plain spSceneNode, not as a spScenePlane, so plane-specific methods
  /// cannot be called on it without another cast.
  /// </summary>
  public spSceneNode NewCopy() {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spScenePlane_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns nothing; the caller's spMatrix4x4 is passed by handle and stays owned by the caller.
  /// </summary>
  public void EvaluateDefaultGlobalTransformation(spMatrix4x4 globalTransform) {
    PelretorPINVOKE.spScenePlane_EvaluateDefaultGlobalTransformation(swigCPtr, spMatrix4x4.getCPtr(globalTransform));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool CalculateExtents() {
    bool ret = PelretorPINVOKE.spScenePlane_CalculateExtents(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public string GetPath() {
    string ret = PelretorPINVOKE.spScenePlane_GetPath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spRealData GetPosition() {
    spRealData ret = new spRealData(PelretorPINVOKE.spScenePlane_GetPosition(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position is written from a float array but read back by GetPosition as an spRealData wrapper;
  /// SetNormal and GetNormal work the same way.
  /// </summary>
  public void SetPosition(float[] vec_realInputDataPtr) {
    PelretorPINVOKE.spScenePlane_SetPosition(swigCPtr, vec_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetNormal() {
    spRealData ret = new spRealData(PelretorPINVOKE.spScenePlane_GetNormal(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNormal(float[] vec_realInputDataPtr) {
    PelretorPINVOKE.spScenePlane_SetNormal(swigCPtr, vec_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
