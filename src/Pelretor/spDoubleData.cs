/*
 * Wraps a native block of double items: the public constructors create or copy the block and own
 * it, and GetItemCount and GetItem read it with one native call each. ToArray combines those reads
 * into a managed array, and Dispose frees the block once under the shared
 * IPelretor.swigObjectsOwned lock.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spDoubleData : rdata {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps this type's own pointer in a
  /// HandleRef tied to this wrapper.
  /// </summary>
  internal spDoubleData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spDoubleData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spDoubleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing)
      {
        if(swigCMemOwn == true)
        {
          // Ownership is cleared before the delete, so a repeated Dispose skips it, and later
          // calls get a zero handle instead of the freed pointer.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero)
            PelretorPINVOKE.delete_spDoubleData(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public double[] ToArray() {
    // The count is read once. Zero items give an empty array, and a throwing GetItem discards the
    // partly filled one.
    uint count = GetItemCount();
    double[] arr = new double[count];

    for(uint i = 0; i < count; i++)
      arr[i] = GetItem(i);

    return arr;
  }

  public spDoubleData() : this(PelretorPINVOKE.new_spDoubleData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spDoubleData(spDoubleData p) : this(PelretorPINVOKE.new_spDoubleData__SWIG_1(spDoubleData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetItem(uint index) {
    double ret = PelretorPINVOKE.spDoubleData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spDoubleData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
