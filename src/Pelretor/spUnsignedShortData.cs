/*
 * Wraps a native unsigned 16-bit array and copies it into a ushort array on request. A wrapper
 * either allocates a fresh native object, passes an existing wrapper's handle to a native
 * constructor, or adopts a raw pointer with a given ownership flag. Every native call is followed
 * by a pending-exception check.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spUnsignedShortData : rdata {
  private HandleRef swigCPtr;

  internal spUnsignedShortData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUnsignedShortData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  internal static HandleRef getCPtr(spUnsignedShortData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spUnsignedShortData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public ushort[] ToArray()
	{
		// The array length is fixed by this single count read.
		var array_size = GetItemCount ();
		ushort[] array = new ushort[array_size];
		
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  /// <summary>
  /// The new native object is owned, so this wrapper deletes it on Dispose.
  /// </summary>
  public spUnsignedShortData() : this(PelretorPINVOKE.new_spUnsignedShortData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spUnsignedShortData(spUnsignedShortData p) : this(PelretorPINVOKE.new_spUnsignedShortData__SWIG_1(spUnsignedShortData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort GetItem(uint index) {
    ushort ret = PelretorPINVOKE.spUnsignedShortData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    // The count is unsigned, so it cannot be negative when used as the array length.
    uint ret = PelretorPINVOKE.spUnsignedShortData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
