/*
 * Wraps the native spShadingSinNode, a shading-graph filter node, exposing input wiring, parameter
 * queries and per-parameter RGBA defaults. Each call forwards swigCPtr to a matching
 * PelretorPINVOKE function and then rethrows any error the native side left in
 * SWIGPendingException. Objects returned by SafeCast and GetInput are owning wrappers registered
 * in IPelretor.swigObjectsOwned. Dispose takes a lock on that registry before freeing the native
 * node, then hands over to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spShadingSinNode : spShadingFilterNode {
  /// <summary>
  /// Raw native pointer for this class; the base holds the upcast pointer built in the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the pointer for the spShadingFilterNode base, while swigCPtr keeps the
  /// unconverted value that the spShadingSinNode entry points expect. The cMemoryOwn flag goes to
  /// the base and governs deletion in Dispose.
  /// </summary>
  internal spShadingSinNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingSinNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingSinNode obj) {
    // Maps a null wrapper to IntPtr.Zero so null can be passed through to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before delete_spShadingSinNode so a second Dispose does nothing
  /// native. The handle is reset to zero afterwards, and base.Dispose runs last whether or not
  /// disposing is true.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingSinNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    // Static check made on the native side from a type name string, without needing an instance.
    bool ret = PelretorPINVOKE.spShadingSinNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingSinNode SafeCast(spObject other) {
    // Ownership is taken for the returned native pointer; registration in swigObjectsOwned happens
    // only after the pending-error check passes.
    spShadingSinNode ret = new spShadingSinNode(PelretorPINVOKE.spShadingSinNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // The bool result comes straight from native code; a null inputNode is sent as a zero pointer
    // through spShadingNode.getCPtr.
    bool ret = PelretorPINVOKE.spShadingSinNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Wrapped as the base spShadingNode with ownership true, so the concrete node type is not
    // kept; use a SafeCast to recover it.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingSinNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingSinNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    // Unsigned count, while parameterId arguments are signed int; iterating ids needs a cast.
    uint ret = PelretorPINVOKE.spShadingSinNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingSinNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // The colour is written as one RGBA set; the four getters below each read a single channel for
    // the same parameterId.
    PelretorPINVOKE.spShadingSinNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSinNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSinNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSinNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSinNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
