/*
 * Wraps the native base of the typed data arrays (spBoolData, spRealData, …) behind a pointer handle. Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class rdata : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal rdata(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(rdata obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~rdata() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_rdata(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
