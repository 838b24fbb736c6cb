/*
 * Wraps a native part remover that works on either a geometry or a scene. The caller sets the
 * input with SetGeometry or SetScene, sets a size threshold or switches to per-material
 * thresholds, and then calls RunPartRemoval. Getters for the geometry, the scene and the threshold
 * array return new owning wrappers that are registered in IPelretor.swigObjectsOwned. Every native
 * call is followed by a pending-exception check.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spPartRemover : spObject {
  private HandleRef swigCPtr;

  internal spPartRemover(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spPartRemover_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spPartRemover obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native remover at most once: ownership is cleared before the delete, and the handle
  /// is zeroed afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spPartRemover(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spPartRemover_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spPartRemover SafeCast(spObject other) {
    spPartRemover ret = new spPartRemover(PelretorPINVOKE.spPartRemover_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native removal runs on whatever geometry or scene and thresholds were set earlier. Nothing
  /// here checks that an input was set.
  /// </summary>
  public void RunPartRemoval() {
    PelretorPINVOKE.spPartRemover_RunPartRemoval(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGeometry(spGeometryData value) {
    PelretorPINVOKE.spPartRemover_SetGeometry(swigCPtr, spGeometryData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership set to true and registers it, so each call yields a
  /// wrapper that deletes its native object when disposed.
  /// </summary>
  public spGeometryData GetGeometry() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spPartRemover_GetGeometry(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spPartRemover_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spPartRemover_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSizeThreshold(float value) {
    PelretorPINVOKE.spPartRemover_SetSizeThreshold(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSizeThreshold() {
    float ret = PelretorPINVOKE.spPartRemover_GetSizeThreshold(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUsePerMaterialSizeThresholds(bool value) {
    PelretorPINVOKE.spPartRemover_SetUsePerMaterialSizeThresholds(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUsePerMaterialSizeThresholds() {
    bool ret = PelretorPINVOKE.spPartRemover_GetUsePerMaterialSizeThresholds(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning spRealArray wrapper. Each call creates a new wrapper that must be disposed
  /// separately.
  /// </summary>
  public spRealArray GetPerMaterialSizeThresholds() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spPartRemover_GetPerMaterialSizeThresholds(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
