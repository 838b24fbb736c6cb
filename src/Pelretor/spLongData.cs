/*
 * Wraps a native integer array whose items GetItem returns as int and ToArray stores in a long
 * array. The public constructors allocate a native object, or get one for another wrapper, that
 * this wrapper then owns and deletes on Dispose. The internal constructor can also adopt an
 * existing pointer without owning it.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spLongData : rdata {
  private HandleRef swigCPtr;

  internal spLongData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spLongData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  internal static HandleRef getCPtr(spLongData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Disposing twice is harmless, because the flag cleared on the first call stops a second delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spLongData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public long[] ToArray()
	{
		var array_size = GetItemCount ();
		long[] array = new long[array_size];
		
		// Each int item is widened to long without change, so -5 stays -5.
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  public spLongData() : this(PelretorPINVOKE.new_spLongData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spLongData(spLongData p) : this(PelretorPINVOKE.new_spLongData__SWIG_1(spLongData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is unsigned, so negative indices cannot be passed.
  /// </summary>
  public int GetItem(uint index) {
    int ret = PelretorPINVOKE.spLongData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spLongData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
