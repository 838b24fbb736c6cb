/*
 * Wraps a native glTF importer with the same handle, error and ownership pattern as the other
 * importers, adding one vertex deduplication switch. Public calls forward the stored handle to
 * PelretorPINVOKE and rethrow any pending native exception; scene and cast results come back as
 * owning wrappers registered in IPelretor.swigObjectsOwned, and Dispose deletes the native object
 * at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spGLTFImporter : spGraphicsImporter {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is shared with the base class through swigCMemOwn, which Dispose reads to decide
  /// whether this wrapper deletes the native importer.
  /// </summary>
  internal spGLTFImporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGLTFImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spGLTFImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Disposal holds the lock on IPelretor.swigObjectsOwned, the same collection owning wrappers
    // are added to, and calls the base Dispose inside it.
    lock(IPelretor.swigObjectsOwned) {
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spGLTFImporter(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spGLTFImporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spGLTFImporter SafeCast(spObject other) {
    // A null other reaches the native cast as a zero handle via spObject.getCPtr.
    spGLTFImporter ret = new spGLTFImporter(PelretorPINVOKE.spGLTFImporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetImportFilePath(string value) {
    PelretorPINVOKE.spGLTFImporter_SetImportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spGLTFImporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes Run() {
    // Native errors surface as a pending exception checked right after the call, not through the
    // returned code alone.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spGLTFImporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spGLTFImporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spGLTFImporter_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetDeduplicateVertices(bool value) {
    // The flag is stored on the native importer that swigCPtr points to, the same object Run acts
    // on; nothing is cached on the managed side.
    PelretorPINVOKE.spGLTFImporter_SetDeduplicateVertices(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDeduplicateVertices() {
    bool ret = PelretorPINVOKE.spGLTFImporter_GetDeduplicateVertices(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
