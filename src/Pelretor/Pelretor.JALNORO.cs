/*
 * Keeps a native pointer-to-pointer handle in a HandleRef so it can be passed to interop calls;
 * getCPtr turns a null wrapper into a zero handle instead of failing.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor
{
  public class SWIGTYPE_p_p_void {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_p_void(global::System.IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_p_void() {
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_p_void obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
