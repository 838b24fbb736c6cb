/*
 * Wraps a native 16-bit signed integer array, with the same create, copy, read, convert and
 * dispose steps as the other typed wrappers. After disposal the handle field is zero and the
 * ownership flag is false.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spShortData : rdata {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
  /// call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  internal spShortData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShortData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  internal static HandleRef getCPtr(spShortData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // When disposing is false this class does not delete the native object, but base.Dispose
      // still runs.
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spShortData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public short[] ToArray()
	{
		var array_size = GetItemCount ();
		short[] array = new short[array_size];
		
		// If GetItem throws partway through, no partial array is returned.
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  public spShortData() : this(PelretorPINVOKE.new_spShortData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spShortData(spShortData p) : this(PelretorPINVOKE.new_spShortData__SWIG_1(spShortData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public short GetItem(uint index) {
    short ret = PelretorPINVOKE.spShortData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spShortData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
