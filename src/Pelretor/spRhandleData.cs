/*
 * Wraps a native block of handle items, which GetItem returns as raw IntPtr values. Unlike the
 * double, float and int wrappers it has no ToArray, so callers loop up to GetItemCount themselves.
 * Owning constructors allocate or copy the block, and Dispose frees it once under the shared
 * IPelretor.swigObjectsOwned lock.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spRhandleData : rdata {
  private HandleRef swigCPtr;

  internal spRhandleData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRhandleData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spRhandleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // When disposing is false only base.Dispose runs, so this class frees the native block only
      // on an explicit Dispose.
      if(disposing)
      {
        if(swigCMemOwn == true)
        {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero)
            PelretorPINVOKE.delete_spRhandleData(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public spRhandleData() : this(PelretorPINVOKE.new_spRhandleData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRhandleData(spRhandleData p) : this(PelretorPINVOKE.new_spRhandleData__SWIG_1(spRhandleData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IntPtr is returned unchanged; this method wraps nothing around it and frees nothing.
  /// </summary>
  public IntPtr GetItem(uint index) {
    IntPtr ret = PelretorPINVOKE.spRhandleData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spRhandleData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
