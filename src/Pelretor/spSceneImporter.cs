/*
 * Wraps a native scene importer: managed code sets the import path and the vertex deduplication
 * option, starts the import with Run and reads a scene through GetScene. It holds only the native
 * handle and rethrows any pending exception after each native call.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spSceneImporter : spObject {
  private HandleRef swigCPtr;

  internal spSceneImporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spSceneImporter obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so repeated Dispose calls free the native
  /// importer at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneImporter(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSceneImporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created as owning whatever handle the cast returns, and it is registered in
  /// swigObjectsOwned.
  /// </summary>
  public static spSceneImporter SafeCast(spObject other) {
    spSceneImporter ret = new spSceneImporter(PelretorPINVOKE.spSceneImporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetImportFilePath(string value) {
    PelretorPINVOKE.spSceneImporter_SetImportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spSceneImporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper and registers it, so two calls give two distinct managed
  /// objects and reference equality between them does not hold.
  /// </summary>
  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spSceneImporter_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The status integer is cast to EErrorCodes unchecked; callers read the outcome from this value.
  /// </summary>
  public EErrorCodes Run() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spSceneImporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spSceneImporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is stored on the native object; GetDeduplicateVertices reads it back from there.
  /// </summary>
  public void SetDeduplicateVertices(bool value) {
    PelretorPINVOKE.spSceneImporter_SetDeduplicateVertices(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDeduplicateVertices() {
    bool ret = PelretorPINVOKE.spSceneImporter_GetDeduplicateVertices(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
