/*
 * Wraps a native scenegraph importer, exposing only the shared path, Run, Clear and GetScene
 * calls. Methods forward the handle to PelretorPINVOKE and rethrow pending native exceptions;
 * returned scene and cast wrappers own their native objects and are registered in
 * IPelretor.swigObjectsOwned.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spScenegraphImporter : spGraphicsImporter {
  /// <summary>
  /// Kept separately from the base class handle, which points at the upcast base part of the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;

  internal spScenegraphImporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spScenegraphImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spScenegraphImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking IPelretor.swigObjectsOwned serializes this disposal with other disposals that take the
  /// same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spScenegraphImporter(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spScenegraphImporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spScenegraphImporter SafeCast(spObject other) {
    // spObject.getCPtr maps a null other to a zero handle, so the native cast receives a null
    // pointer.
    spScenegraphImporter ret = new spScenegraphImporter(PelretorPINVOKE.spScenegraphImporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetImportFilePath(string value) {
    PelretorPINVOKE.spScenegraphImporter_SetImportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spScenegraphImporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes Run() {
    // The returned integer is cast to EErrorCodes; an exception pending from the call is thrown
    // instead, and the code is then lost.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spScenegraphImporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spScenegraphImporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spScenegraphImporter_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
