/*
 * Wraps a native multiply filter node so managed code can wire other shading nodes into its inputs
 * and manage default colours on its parameters. Every member forwards the handle kept in swigCPtr
 * to its own PelretorPINVOKE entry point, then checks for a pending native exception and throws it
 * before any result is returned. Wrappers from SafeCast and GetInput own their native objects and
 * are added to IPelretor.swigObjectsOwned. Dispose releases the native node under a lock on that
 * collection before handing off to the base class.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingMultiplyNode : spShadingFilterNode {
  /// <summary>
  /// Pointer typed for this class's calls; the base keeps a separately upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable while a native
  /// call is using the pointer.
  /// </summary>
  internal spShadingMultiplyNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingMultiplyNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives an empty HandleRef, so the native layer gets a zero pointer instead of C#
  /// failing first.
  /// </summary>
  internal static HandleRef getCPtr(spShadingMultiplyNode obj) {
    if (obj != null) {
        return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Everything, including base cleanup, runs inside the lock on the shared tracking collection.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        // Without ownership, or when disposing is false, native memory is left alone at this
        // level.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The handle is checked against zero, so a wrapper holding an empty pointer is never
          // passed to the delete.
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingMultiplyNode(swigCPtr);
          // Clearing the handle after the delete means later calls on this wrapper send a zero
          // pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingMultiplyNode_IsClassA(type);
    // The pending check converts a native error into a C# throw, so ret is returned only on
    // success.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An owning wrapper is created around the native result, and tracking follows only when the
  /// pending check passes.
  /// </summary>
  public static spShadingMultiplyNode SafeCast(spObject other) {
    spShadingMultiplyNode ret = new spShadingMultiplyNode(PelretorPINVOKE.spShadingMultiplyNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The input goes in by native handle, and the native boolean result is returned once no error is
  /// pending.
  /// </summary>
  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingMultiplyNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // A new owning, tracked wrapper is built on every call, so repeating the call for one inputId
    // yields separate objects.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingMultiplyNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native result for paramId is returned directly once no exception is pending.
  /// </summary>
  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingMultiplyNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is uint; ids elsewhere in this class are int, so a cast is needed when looping over
  /// them.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingMultiplyNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingMultiplyNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a whole default colour for one parameter; for example, one call with 1, 0, 0, 1 writes
  /// all four channels together.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingMultiplyNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single channel per call; rebuilding a full default colour needs all four getters with the
  /// same id.
  /// </summary>
  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingMultiplyNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingMultiplyNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingMultiplyNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingMultiplyNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
