/*
 * Wraps a native character array, created empty or from another wrapper, with ownership set so
 * that Dispose frees it. Each read is a native call followed by a check that rethrows any pending
 * native exception. ToArray copies the items into a signed byte array.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spCharData : rdata {
  private HandleRef swigCPtr;

  internal spCharData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spCharData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  internal static HandleRef getCPtr(spCharData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    // Every wrapper in this set locks the same object, so disposal of different wrappers runs one
    // at a time.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spCharData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public sbyte[] ToArray()
	{
		var array_size = GetItemCount ();
		sbyte[] array = new sbyte[array_size];
		
		// The sbyte cast keeps the low 8 bits in the default unchecked context: a char of 65 stays
		// 65, and one of 200 becomes -56.
		for (uint i = 0; i < array_size; ++i)
			array[i] = (sbyte)GetItem(i);
		
		return array;
	}

  public spCharData() : this(PelretorPINVOKE.new_spCharData__SWIG_0(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source passes a zero pointer to the native constructor.
  /// </summary>
  public spCharData(spCharData p) : this(PelretorPINVOKE.new_spCharData__SWIG_1(spCharData.getCPtr(p)), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public char GetItem(uint index) {
    char ret = PelretorPINVOKE.spCharData_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spCharData_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
