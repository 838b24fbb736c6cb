/*
 * Wraps a native welder object so editor code can configure it and run it on a scene or a single
 * geometry. Each public method calls one PelretorPINVOKE entry point, then checks the
 * pending-exception slot and rethrows any error recorded during that native call before returning.
 * Native objects handed back are wrapped as owning and added to the shared
 * IPelretor.swigObjectsOwned collection. Dispose also locks on that collection.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spWelder : spProcessingObject {
  /// <summary>
  /// This is the welder's own pointer, kept apart from the upcast pointer given to the base
  /// constructor; every welder-specific entry point below receives this one.
  /// </summary>
  private HandleRef swigCPtr;

  internal spWelder(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spWelder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null for a scene or geometry sends a null
  /// pointer to native code instead of throwing on the managed side.
  /// </summary>
  internal static HandleRef getCPtr(spWelder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native delete runs only when disposing is true and this wrapper owns the object. Clearing
  /// swigCMemOwn first and zeroing the handle afterwards mean a second Dispose finds the flag false
  /// and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The same lock object is used by every wrapper's Dispose in this namespace, so their
    // disposals run one at a time.
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spWelder(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spWelder_IsClassA(type);
    // If native code recorded an error, Retrieve returns it and it is thrown here, so the caller
    // never sees ret in that case; every method below repeats this check.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The `new` keyword hides the base SafeCast. The wrapper is registered only after the exception
  /// check passes, so a failed cast leaves nothing in the shared collection.
  /// </summary>
  public static new spWelder SafeCast(spObject other) {
    spWelder ret = new spWelder(PelretorPINVOKE.spWelder_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes RunProcessing() {
    // The native int is cast straight to EErrorCodes without a range check, so an unlisted code
    // shows up as an unnamed enum value.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spWelder_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spWelder_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spWelder_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spWelder_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene value) {
    // Only the scene's native pointer crosses over; the caller's spScene wrapper keeps its own
    // ownership and is not registered again.
    PelretorPINVOKE.spWelder_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    // Each call creates a new owning wrapper and registers it, so two calls yield two distinct
    // managed objects.
    spScene ret = new spScene(PelretorPINVOKE.spWelder_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetProcessSelectionSetID(int value) {
    PelretorPINVOKE.spWelder_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProcessSelectionSetID() {
    int ret = PelretorPINVOKE.spWelder_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProcessSelectionSetName(string value) {
    PelretorPINVOKE.spWelder_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spWelder_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWeldDist(float value) {
    // The managed side forwards the float unchanged, with no range check.
    PelretorPINVOKE.spWelder_SetWeldDist(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetWeldDist() {
    float ret = PelretorPINVOKE.spWelder_GetWeldDist(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void WeldGeometry(spGeometryData geom) {
    // This call operates on the given geometry directly, not on the scene set through SetScene;
    // null becomes a zero pointer via getCPtr.
    PelretorPINVOKE.spWelder_WeldGeometry(swigCPtr, spGeometryData.getCPtr(geom));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUpdateExtents(bool value) {
    PelretorPINVOKE.spWelder_SetUpdateExtents(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUpdateExtents() {
    bool ret = PelretorPINVOKE.spWelder_GetUpdateExtents(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProgressivePasses(uint value) {
    PelretorPINVOKE.spWelder_SetProgressivePasses(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetProgressivePasses() {
    uint ret = PelretorPINVOKE.spWelder_GetProgressivePasses(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIgnoreVertexLocks(bool value) {
    PelretorPINVOKE.spWelder_SetIgnoreVertexLocks(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIgnoreVertexLocks() {
    bool ret = PelretorPINVOKE.spWelder_GetIgnoreVertexLocks(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCompactMesh(bool value) {
    PelretorPINVOKE.spWelder_SetCompactMesh(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCompactMesh() {
    bool ret = PelretorPINVOKE.spWelder_GetCompactMesh(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Only* flag has its own native setter and getter; nothing here checks how they combine.
  /// </summary>
  public void SetOnlyBorders(bool value) {
    PelretorPINVOKE.spWelder_SetOnlyBorders(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnlyBorders() {
    bool ret = PelretorPINVOKE.spWelder_GetOnlyBorders(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnlyWithinMaterial(bool value) {
    PelretorPINVOKE.spWelder_SetOnlyWithinMaterial(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnlyWithinMaterial() {
    bool ret = PelretorPINVOKE.spWelder_GetOnlyWithinMaterial(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnlyWithinSceneNode(bool value) {
    PelretorPINVOKE.spWelder_SetOnlyWithinSceneNode(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnlyWithinSceneNode() {
    bool ret = PelretorPINVOKE.spWelder_GetOnlyWithinSceneNode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnlyBetweenSceneNodes(bool value) {
    PelretorPINVOKE.spWelder_SetOnlyBetweenSceneNodes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnlyBetweenSceneNodes() {
    bool ret = PelretorPINVOKE.spWelder_GetOnlyBetweenSceneNodes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
