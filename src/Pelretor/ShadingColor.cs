/*
 * Wraps a native shading color, the value a custom shading node evaluates to behind a pointer handle. Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class ShadingColor : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ShadingColor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShadingColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShadingColor() {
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
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_ShadingColor(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
