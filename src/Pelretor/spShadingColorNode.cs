/*
 * Wraps a native constant-colour shading node so managed code can set its colour and read or set
 * per-parameter default colours. Every method passes the stored native handle to one matching
 * PelretorPINVOKE function, then rethrows any exception the native side left pending, so a native
 * failure appears only after the call returns. Since the constructor is internal, code outside
 * this assembly gets instances from SafeCast, which adds them to the shared
 * IPelretor.swigObjectsOwned collection. Dispose frees the native object while holding a lock on
 * that same collection.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingColorNode : spShadingNode {
  /// <summary>
  /// Native pointer typed as this class; the base keeps its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer is upcast before it reaches the base, while the unconverted pointer is kept
  /// here; HandleRef ties it to this wrapper so the collector keeps the wrapper alive during a
  /// native call.
  /// </summary>
  internal spShadingColorNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingColorNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer instead of C#
  /// raising NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spShadingColorNode obj) {
    if (obj != null) {
        return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        // Only an owning wrapper on the disposing path deletes native memory; the flag is cleared
        // first so a second Dispose skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingColorNode(swigCPtr);
          // Zeroing the handle makes any later call pass a null pointer rather than the freed one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base cleanup runs after this level, still inside the lock.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingColorNode_IsClassA(type);
    // A native error is stored as a pending exception; checking right after the call rethrows it,
    // and ret is then discarded.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingColorNode SafeCast(spObject other) {
    spShadingColorNode ret = new spShadingColorNode(PelretorPINVOKE.spShadingColorNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Tracking happens only after the pending check, so a failed cast throws before the wrapper is
    // added.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The count is uint while parameter ids are int, so a loop over ids needs a cast.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingColorNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingColorNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four channels are written in one call, but reading them back takes four calls, one per
  /// channel, each with the same parameterId.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingColorNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingColorNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingColorNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingColorNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingColorNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the node's colour as four floats in a single native call; no range check is made on this
  /// side.
  /// </summary>
  public void SetColor(float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingColorNode_SetColor(swigCPtr, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
