/*
 * Wraps a native 32-bit unsigned integer array and exposes reads, a count and a managed copy. The
 * native pointer is stored twice: upcast for the base class, and unchanged in a HandleRef here.
 * Dispose deletes through the HandleRef when the object is owned and then zeroes it.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spUnsignedIntData : rdata {
  private HandleRef swigCPtr;

  internal spUnsignedIntData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUnsignedIntData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  /// <summary>
  /// Native functions that receive this handle get a zero pointer for a null wrapper.
  /// </summary>
  internal static HandleRef getCPtr(spUnsignedIntData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spUnsignedIntData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public uint[] ToArray()
	{
		var array_size = GetItemCount ();
		uint[] array = new uint[array_size];
		
		// The loop counter is uint to match the type of the count.
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  public spUnsignedIntData() : this(PelretorPINVOKE.new_spUnsignedIntData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spUnsignedIntData(spUnsignedIntData p) : this(PelretorPINVOKE.new_spUnsignedIntData__SWIG_1(spUnsignedIntData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Items and indices are both uint here, so GetItem returns values from 0 to 4294967295.
  /// </summary>
  public uint GetItem(uint index) {
    uint ret = PelretorPINVOKE.spUnsignedIntData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spUnsignedIntData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
