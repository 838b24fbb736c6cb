/*
 * Wraps a native single-precision float array. A wrapper is created empty, from another wrapper,
 * or around an existing pointer, and each read checks for a pending native exception. Dispose
 * frees the native object only when it is owned and always defers to the base class.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spFloatData : rdata {
  private HandleRef swigCPtr;

  internal spFloatData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spFloatData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  /// <summary>
  /// A null argument yields a zero pointer, which is what the copy constructor passes on when given
  /// null.
  /// </summary>
  internal static HandleRef getCPtr(spFloatData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spFloatData(swigCPtr);
        }
        // Resetting the handle means later native calls receive a zero pointer instead of the
        // deleted one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public float[] ToArray()
	{
		var array_size = GetItemCount ();
		float[] array = new float[array_size];
		
		// Items are copied one native call at a time, so a count of n costs n+1 native calls
		// including the count.
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  public spFloatData() : this(PelretorPINVOKE.new_spFloatData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spFloatData(spFloatData p) : this(PelretorPINVOKE.new_spFloatData__SWIG_1(spFloatData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetItem(uint index) {
    float ret = PelretorPINVOKE.spFloatData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spFloatData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
