/*
 * Wraps a native material behind a pointer handle. The wrapper passes it to and from the native calls of the
 * other classes; Dispose deletes the native object only when this wrapper owns it.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spMaterial : spObject {
  private HandleRef swigCPtr;

  internal spMaterial(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMaterial(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
