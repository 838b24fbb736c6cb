/*
 * Wraps a native processing object: RunProcessing returns a result code, GetPercentDone reads a
 * float, Clear resets it and ToJSON returns a string. A failure can arrive in two ways, either as
 * the returned EErrorCodes value or as the native pending exception rethrown after the call, so
 * callers need to handle both.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spProcessingObject : spObject {
  private HandleRef swigCPtr;

  internal spProcessingObject(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spProcessingObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spProcessingObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when disposing and owned, then zeroes the handle. base.Dispose
  /// runs in every case under the lock on IPelretor.swigObjectsOwned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spProcessingObject(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spProcessingObject_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the cast result with ownership, even a zero pointer, and registers it after the
  /// exception check passes.
  /// </summary>
  public static spProcessingObject SafeCast(spObject other) {
    spProcessingObject ret = new spProcessingObject(PelretorPINVOKE.spProcessingObject_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native int is cast directly to EErrorCodes. A C# enum cast does no validation, so an
  /// unlisted native value becomes an unnamed enum value rather than an error.
  /// </summary>
  public EErrorCodes RunProcessing() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spProcessingObject_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spProcessingObject_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spProcessingObject_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new string is marshalled from native code on every call, and nothing is cached on the
  /// managed side.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spProcessingObject_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
