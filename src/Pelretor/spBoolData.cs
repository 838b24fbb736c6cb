/*
 * Wraps a native boolean array behind a pointer handle. Constructors create or copy the native
 * object and record whether this wrapper owns it. Each read is one native call followed by a check
 * that rethrows any exception the native side left pending. Dispose deletes the native object only
 * when it is owned, and ToArray combines the count and per-item reads into a managed copy.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spBoolData : rdata {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original pointer for
  /// its own native calls.
  /// </summary>
  internal spBoolData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spBoolData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  internal static HandleRef getCPtr(spBoolData obj) {
    // A null wrapper becomes a zero pointer rather than a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // Clearing the ownership flag before deleting makes a second Dispose skip the delete.
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spBoolData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public bool[] ToArray()
	{
		var array_size = GetItemCount ();
		bool[] array = new bool[array_size];
		
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  public spBoolData() : this(PelretorPINVOKE.new_spBoolData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spBoolData(spBoolData p) : this(PelretorPINVOKE.new_spBoolData__SWIG_1(spBoolData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetItem(uint index) {
    bool ret = PelretorPINVOKE.spBoolData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spBoolData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
