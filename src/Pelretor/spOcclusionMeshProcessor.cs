/*
 * Wraps a native occlusion mesh processor. A scene is set, settings are adjusted through
 * GetOcclusionMeshSettings, and RunProcessing returns a native error code. Each call forwards this
 * object's handle to PelretorPINVOKE and rethrows any pending native exception. Returned objects
 * are new owning wrappers registered in IPelretor.swigObjectsOwned.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spOcclusionMeshProcessor : spProcessingObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast pointer and this class the original; cMemoryOwn true makes Dispose
  /// delete the native processor.
  /// </summary>
  internal spOcclusionMeshProcessor(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spOcclusionMeshProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spOcclusionMeshProcessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the IPelretor.swigObjectsOwned lock, deletes the native object only when disposing and
  /// still owning it, clearing ownership first so a second Dispose skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spOcclusionMeshProcessor(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spOcclusionMeshProcessor_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spOcclusionMeshProcessor SafeCast(spObject other) {
    spOcclusionMeshProcessor ret = new spOcclusionMeshProcessor(PelretorPINVOKE.spOcclusionMeshProcessor_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes RunProcessing() {
    // The native int is cast directly to EErrorCodes; an unnamed value passes through as a number.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spOcclusionMeshProcessor_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spOcclusionMeshProcessor_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spOcclusionMeshProcessor_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spOcclusionMeshProcessor_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene value) {
    // A null scene becomes a zero handle through spScene.getCPtr and is passed on unchecked.
    PelretorPINVOKE.spOcclusionMeshProcessor_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spOcclusionMeshProcessor_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spOcclusionMeshSettings GetOcclusionMeshSettings() {
    // Each call yields a new registered wrapper over the native settings, so changes made through
    // it go to the native object.
    spOcclusionMeshSettings ret = new spOcclusionMeshSettings(PelretorPINVOKE.spOcclusionMeshProcessor_GetOcclusionMeshSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
