/*
 * Wraps the native spShadingGreaterThanNode, a filter node in the shading graph, for managed code
 * to connect inputs, list parameters and set default RGBA values. Control always runs the same
 * way: the method calls a PelretorPINVOKE function with swigCPtr, then throws if
 * SWIGPendingException reports an error left by native code. SafeCast and GetInput produce owning
 * wrappers and add them to the shared IPelretor.swigObjectsOwned collection. Dispose locks that
 * collection while it releases the native node and then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spShadingGreaterThanNode : spShadingFilterNode {
  /// <summary>
  /// This layer's native pointer; the base class works from the pointer converted by SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers come from one cPtr: the upcast one goes to spShadingFilterNode and the raw one is
  /// stored here. cMemoryOwn is passed to the base and later read as swigCMemOwn in Dispose.
  /// </summary>
  internal spShadingGreaterThanNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingGreaterThanNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingGreaterThanNode obj) {
    // Null wrappers yield a zero handle, letting native functions receive a null pointer rather
    // than the managed call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked on swigObjectsOwned. swigCMemOwn is set false first so the native delete runs at most
  /// once per wrapper; the zeroed handle stops later use of the freed address. When disposing is
  /// false, the native node is not deleted here and only base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingGreaterThanNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Answered by native code from the type name alone; static, so no node instance is needed.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingGreaterThanNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingGreaterThanNode SafeCast(spObject other) {
    // Wraps the native cast result as an owning object; a pending native error throws before the
    // wrapper enters swigObjectsOwned.
    spShadingGreaterThanNode ret = new spShadingGreaterThanNode(PelretorPINVOKE.spShadingGreaterThanNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // inputId selects the slot; a null inputNode becomes a zero pointer through getCPtr, and the
    // native bool is returned unchanged.
    bool ret = PelretorPINVOKE.spShadingGreaterThanNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // The returned wrapper is the base spShadingNode type with ownership true, registered like
    // SafeCast results; the concrete class must be recovered with a SafeCast.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingGreaterThanNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingGreaterThanNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    // uint return against int parameter ids: a loop up to this count needs an explicit cast.
    uint ret = PelretorPINVOKE.spShadingGreaterThanNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingGreaterThanNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // Writes red, green, blue and alpha together; reading them back takes one getter per channel
    // with the same parameterId.
    PelretorPINVOKE.spShadingGreaterThanNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingGreaterThanNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingGreaterThanNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingGreaterThanNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingGreaterThanNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
