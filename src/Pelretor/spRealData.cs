/*
 * Wraps a native block of float items that GetItem reads one native call at a time and ToArray
 * copies into a float array. Owning constructors allocate or copy the block, and Dispose frees it
 * once under the shared IPelretor.swigObjectsOwned lock.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spRealData : rdata {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native block; the public constructors always
  /// pass true.
  /// </summary>
  internal spRealData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRealData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spRealData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock covers the whole release, including base.Dispose, so it cannot interleave with
    // other code that locks the same shared object.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing)
      {
        if(swigCMemOwn == true)
        {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero)
            PelretorPINVOKE.delete_spRealData(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public float[] ToArray() {
    uint count = GetItemCount();
    float[] arr = new float[count];

    for(uint i = 0; i < count; i++)
      arr[i] = GetItem(i);

    return arr;
  }

  public spRealData() : this(PelretorPINVOKE.new_spRealData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData(spRealData p) : this(PelretorPINVOKE.new_spRealData__SWIG_1(spRealData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetItem(uint index) {
    // A failure that the native call left pending is rethrown here, before the value is returned.
    float ret = PelretorPINVOKE.spRealData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spRealData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
