/*
 * Wraps a native 32-bit signed integer array. Reads and construction each call into native code
 * and then rethrow any exception left pending there, so native errors surface as managed
 * exceptions at the call site. ToArray builds an int array by reading the count and then each
 * item.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spIntData : rdata {
  private HandleRef swigCPtr;

  internal spIntData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spIntData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  internal static HandleRef getCPtr(spIntData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Whether or not this wrapper owns the native object, the call ends in base.Dispose while the
  /// lock is held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spIntData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public int[] ToArray()
	{
		var array_size = GetItemCount ();
		int[] array = new int[array_size];
		
		for (uint i = 0; i < array_size; ++i)
			array[i] = GetItem(i);
		
		return array;
	}

  public spIntData() : this(PelretorPINVOKE.new_spIntData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The object returned for p is owned by this wrapper, regardless of who owns p.
  /// </summary>
  public spIntData(spIntData p) : this(PelretorPINVOKE.new_spIntData__SWIG_1(spIntData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// For a count of 3, valid reads use indices 0 to 2, as ToArray does.
  /// </summary>
  public int GetItem(uint index) {
    int ret = PelretorPINVOKE.spIntData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spIntData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
