/*
 * Wraps the native spShadingLessThanNode, a shading-graph filter node, to let managed code set
 * inputs, query parameters and manage default RGBA parameter values. Every method forwards
 * swigCPtr to the matching PelretorPINVOKE call and then checks SWIGPendingException, throwing
 * what native code reported. SafeCast and GetInput return owning wrappers added to
 * IPelretor.swigObjectsOwned. Dispose runs under a lock on that collection, deletes the native
 * node if this wrapper owns it, and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spShadingLessThanNode : spShadingFilterNode {
  /// <summary>
  /// Pointer used for the spShadingLessThanNode entry points; the base stores its own upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// spShadingLessThanNode_SWIGUpcast yields the pointer the spShadingFilterNode base works with,
  /// and swigCPtr keeps the original. The shared cMemoryOwn flag decides whether Dispose frees the
  /// native node.
  /// </summary>
  internal spShadingLessThanNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingLessThanNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingLessThanNode obj) {
    // Returns a zero handle for null so native calls receive a null pointer instead of the managed
    // side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete, so disposing twice frees the native node once;
  /// swigCPtr is then zeroed. When disposing is false this layer skips the native delete and only
  /// base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingLessThanNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    // Native static type test driven by a type-name string.
    bool ret = PelretorPINVOKE.spShadingLessThanNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingLessThanNode SafeCast(spObject other) {
    // The native cast result becomes an owning wrapper; if a native error is pending, the throw
    // comes before the wrapper is added to swigObjectsOwned.
    spShadingLessThanNode ret = new spShadingLessThanNode(PelretorPINVOKE.spShadingLessThanNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // A null inputNode is converted by getCPtr to a zero pointer; the bool returned is whatever
    // native code reports.
    bool ret = PelretorPINVOKE.spShadingLessThanNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Comes back as the base spShadingNode with ownership set; a caller that needs the concrete
    // class passes it to that class's SafeCast.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingLessThanNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingLessThanNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    // Returns uint while ids are int, so looping over parameter ids needs a cast.
    uint ret = PelretorPINVOKE.spShadingLessThanNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingLessThanNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // All four channels are set together, while reading back takes four separate getters with the
    // same parameterId.
    PelretorPINVOKE.spShadingLessThanNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingLessThanNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingLessThanNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingLessThanNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingLessThanNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
