/*
 * Wraps a native unsigned integer array whose items GetItem returns as uint and ToArray copies
 * into a ulong array. The public constructors allocate a native object, or get one for another
 * wrapper, that this wrapper owns. Exceptions the native side leaves pending after each call are
 * rethrown as managed ones.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spUnsignedLongData : rdata {
  private HandleRef swigCPtr;

  /// <summary>
  /// The handle is stored with this wrapper as its owner object.
  /// </summary>
  internal spUnsignedLongData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUnsignedLongData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  internal static HandleRef getCPtr(spUnsignedLongData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // The delete is skipped for a zero handle, but ownership is still dropped and the handle
      // reset.
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spUnsignedLongData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public ulong[] ToArray()
	{
		var array_size = GetItemCount ();
		ulong[] array = new ulong[array_size];
		
		// Each uint item widens to ulong unchanged, so 4294967295 stays 4294967295.
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  public spUnsignedLongData() : this(PelretorPINVOKE.new_spUnsignedLongData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spUnsignedLongData(spUnsignedLongData p) : this(PelretorPINVOKE.new_spUnsignedLongData__SWIG_1(spUnsignedLongData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The uint return type limits items to 0 through 4294967295.
  /// </summary>
  public uint GetItem(uint index) {
    uint ret = PelretorPINVOKE.spUnsignedLongData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spUnsignedLongData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
