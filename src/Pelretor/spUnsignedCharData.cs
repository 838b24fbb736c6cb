/*
 * Wraps a native byte array. Objects made through the public constructors own their native memory,
 * and objects made through the internal constructor own it only if told so. Dispose deletes the
 * native object only in the owned case, then hands off to the base class. GetItem and GetItemCount
 * each cross into native code once, and ToArray calls GetItemCount once and GetItem once per item.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spUnsignedCharData : rdata {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing false for cMemoryOwn leaves deletion to whoever owns the native object.
  /// </summary>
  internal spUnsignedCharData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUnsignedCharData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  internal static HandleRef getCPtr(spUnsignedCharData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spUnsignedCharData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public byte[] ToArray()
	{
		// With a count of 0 the loop never runs and an empty array is returned.
		var array_size = GetItemCount ();
		byte[] array = new byte[array_size];
		
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  public spUnsignedCharData() : this(PelretorPINVOKE.new_spUnsignedCharData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spUnsignedCharData(spUnsignedCharData p) : this(PelretorPINVOKE.new_spUnsignedCharData__SWIG_1(spUnsignedCharData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is passed to native code without any range check on this side.
  /// </summary>
  public byte GetItem(uint index) {
    byte ret = PelretorPINVOKE.spUnsignedCharData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spUnsignedCharData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
