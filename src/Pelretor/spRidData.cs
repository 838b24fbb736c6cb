/*
 * Wraps a native block of int items: GetItemCount and GetItem each make one native call, and
 * ToArray copies every item into an int array. The public constructors allocate a new block or
 * copy an existing one and own the result, which Dispose frees once under the
 * IPelretor.swigObjectsOwned lock.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spRidData : rdata {
  private HandleRef swigCPtr;

  internal spRidData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRidData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spRidData obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing)
      {
        if(swigCMemOwn == true)
        {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero)
            PelretorPINVOKE.delete_spRidData(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public int[] ToArray() {
    uint count = GetItemCount();
    int[] arr = new int[count];

    for(uint i = 0; i < count; i++)
      arr[i] = GetItem(i);

    return arr;
  }

  public spRidData() : this(PelretorPINVOKE.new_spRidData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing null for p hands the native copy a zero pointer through getCPtr.
  /// </summary>
  public spRidData(spRidData p) : this(PelretorPINVOKE.new_spRidData__SWIG_1(spRidData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetItem(uint index) {
    int ret = PelretorPINVOKE.spRidData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spRidData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
