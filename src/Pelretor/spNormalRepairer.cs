/*
 * Exposes a native normal-repair processing object to managed code. Each public method forwards to
 * one PelretorPINVOKE entry point using the held native handle, then checks SWIGPendingException
 * and rethrows any exception the native side recorded. The setters pass option values, a scene or
 * geometry to the native object, and RunProcessing acts on it and returns an EErrorCodes result.
 * Wrappers handed back by SafeCast and the object getters own their native object and are added to
 * the shared IPelretor.swigObjectsOwned collection, which Dispose also locks on.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spNormalRepairer : spProcessingObject {
  /// <summary>
  /// Handle to the native object typed as this class. The base constructor is given the pointer
  /// from spNormalRepairer_SWIGUpcast instead, and HandleRef keeps this wrapper reachable for the
  /// length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base constructor; Dispose below reads the inherited swigCMemOwn flag to
  /// decide whether the native object is deleted.
  /// </summary>
  internal spNormalRepairer(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spNormalRepairer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other wrappers call this to pass the object to native code; a null wrapper becomes a zero
  /// handle, which is what setters taking this type send when given null.
  /// </summary>
  internal static HandleRef getCPtr(spNormalRepairer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock uses the same collection that owning wrappers are added to, so disposal does not
  /// interleave with other code that locks it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // Native memory is freed only on an explicit dispose by an owning wrapper; with disposing
      // false, as from a finalizer, nothing is deleted here and only the base call runs.
      if (disposing && swigCMemOwn) {
        // swigCMemOwn is inherited, so clearing it before the delete stops a repeated Dispose from
        // reaching the delete a second time.
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spNormalRepairer(swigCPtr);
        }
        // After this, later native calls through this wrapper receive a zero pointer rather than
        // the address of the freed object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not anything was deleted above, so the base class always gets its own
      // cleanup pass.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spNormalRepairer_IsClassA(type);
    // The native side does not throw across the boundary; it records an exception, and this check
    // rethrows it in managed code, discarding ret.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result of the native cast is wrapped as an owning object and registered, whatever pointer
  /// comes back; a null other is sent as a zero handle.
  /// </summary>
  public static spNormalRepairer SafeCast(spObject other) {
    spNormalRepairer ret = new spNormalRepairer(PelretorPINVOKE.spNormalRepairer_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Failures reported by the native processing arrive as the returned EErrorCodes value; an
  /// exception is thrown only when one is pending.
  /// </summary>
  public EErrorCodes RunProcessing() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spNormalRepairer_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spNormalRepairer_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spNormalRepairer_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spNormalRepairer_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spNormalRepairer_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper and registers it, so two calls give two distinct managed
  /// objects even when they refer to one native scene.
  /// </summary>
  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spNormalRepairer_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The selection set can be given by ID here or by name below; each setter is forwarded on its
  /// own, and this class does not reconcile them.
  /// </summary>
  public void SetProcessSelectionSetID(int value) {
    PelretorPINVOKE.spNormalRepairer_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProcessSelectionSetID() {
    int ret = PelretorPINVOKE.spNormalRepairer_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProcessSelectionSetName(string value) {
    PelretorPINVOKE.spNormalRepairer_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spNormalRepairer_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRecalculateNormals(bool value) {
    PelretorPINVOKE.spNormalRepairer_SetRecalculateNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetRecalculateNormals() {
    bool ret = PelretorPINVOKE.spNormalRepairer_GetRecalculateNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed through unchanged; the managed side applies no range check or unit
  /// conversion.
  /// </summary>
  public void SetHardEdgeAngle(float value) {
    PelretorPINVOKE.spNormalRepairer_SetHardEdgeAngle(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetHardEdgeAngle() {
    float ret = PelretorPINVOKE.spNormalRepairer_GetHardEdgeAngle(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScaleByArea(bool value) {
    PelretorPINVOKE.spNormalRepairer_SetScaleByArea(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetScaleByArea() {
    bool ret = PelretorPINVOKE.spNormalRepairer_GetScaleByArea(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScaleByAngle(bool value) {
    PelretorPINVOKE.spNormalRepairer_SetScaleByAngle(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetScaleByAngle() {
    bool ret = PelretorPINVOKE.spNormalRepairer_GetScaleByAngle(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRepairOnlyInvalidNormals(bool value) {
    PelretorPINVOKE.spNormalRepairer_SetRepairOnlyInvalidNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetRepairOnlyInvalidNormals() {
    bool ret = PelretorPINVOKE.spNormalRepairer_GetRepairOnlyInvalidNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSnapNormalsToFlatSurfaces(bool value) {
    PelretorPINVOKE.spNormalRepairer_SetSnapNormalsToFlatSurfaces(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSnapNormalsToFlatSurfaces() {
    bool ret = PelretorPINVOKE.spNormalRepairer_GetSnapNormalsToFlatSurfaces(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlipFacesAndNormals(EFlipFacesAndNormals value) {
    // The enum crosses the boundary as its int value.
    PelretorPINVOKE.spNormalRepairer_SetFlipFacesAndNormals(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EFlipFacesAndNormals GetFlipFacesAndNormals() {
    // The int is cast back without validation, so a native value with no matching member still
    // produces an EFlipFacesAndNormals value.
    EFlipFacesAndNormals ret = (EFlipFacesAndNormals)PelretorPINVOKE.spNormalRepairer_GetFlipFacesAndNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometry(spGeometryData value) {
    PelretorPINVOKE.spNormalRepairer_SetGeometry(swigCPtr, spGeometryData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetScene, each call returns a new owning wrapper added to swigObjectsOwned.
  /// </summary>
  public spGeometryData GetGeometry() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spNormalRepairer_GetGeometry(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The three auto-correction options have setters only, so their current values cannot be read
  /// back through this class.
  /// </summary>
  public void SetAutoCorrectionAllowsDoubleSided(bool value) {
    PelretorPINVOKE.spNormalRepairer_SetAutoCorrectionAllowsDoubleSided(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAutoCorrectionRatioThreshold(float value) {
    PelretorPINVOKE.spNormalRepairer_SetAutoCorrectionRatioThreshold(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAutoCorrectionSingleSidedThreshold(float value) {
    PelretorPINVOKE.spNormalRepairer_SetAutoCorrectionSingleSidedThreshold(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
