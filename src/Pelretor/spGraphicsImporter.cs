/*
 * Wraps a native importer. SetImportFilePath stores a path on the native object, and Run reports
 * its outcome as an EErrorCodes value. GetScene returns an owning spScene that is registered in
 * IPelretor.swigObjectsOwned. Every call acts on the same native importer through one pointer.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spGraphicsImporter : spObject {
  private HandleRef swigCPtr;

  internal spGraphicsImporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGraphicsImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spGraphicsImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same single-delete order as the other wrappers, under the shared lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spGraphicsImporter(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spGraphicsImporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spGraphicsImporter SafeCast(spObject other) {
    spGraphicsImporter ret = new spGraphicsImporter(PelretorPINVOKE.spGraphicsImporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The path is stored natively, and GetImportFilePath reads it back from there.
  /// </summary>
  public void SetImportFilePath(string value) {
    PelretorPINVOKE.spGraphicsImporter_SetImportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spGraphicsImporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast to EErrorCodes, so a failed import can return a code instead of
  /// throwing; only a pending native error throws.
  /// </summary>
  public EErrorCodes Run() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spGraphicsImporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spGraphicsImporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call makes and registers a new owning spScene wrapper.
  /// </summary>
  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spGraphicsImporter_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
