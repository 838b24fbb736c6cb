/*
 * Wraps a native USD importer: the object is given an import path, Run returns a status code, and
 * GetScene hands back the imported scene as a new owning wrapper. Every method passes the stored
 * handle to PelretorPINVOKE and rethrows any exception left pending by the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spUSDImporter : spGraphicsImporter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the upcast pointer, while this class keeps the original for its
  /// own calls.
  /// </summary>
  internal spUSDImporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUSDImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spUSDImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    // With disposing false, only the base class cleanup runs; the native USD importer is deleted
    // only on the disposing path and only when this wrapper owns it.
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spUSDImporter(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spUSDImporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spUSDImporter SafeCast(spObject other) {
    // The new wrapper owns the cast result and is registered in IPelretor.swigObjectsOwned only
    // after the pending-exception check passes.
    spUSDImporter ret = new spUSDImporter(PelretorPINVOKE.spUSDImporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetImportFilePath(string value) {
    PelretorPINVOKE.spUSDImporter_SetImportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spUSDImporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes Run() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spUSDImporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spUSDImporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    // Each call returns a separate wrapper, and each is registered as owning its native scene.
    spScene ret = new spScene(PelretorPINVOKE.spUSDImporter_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
