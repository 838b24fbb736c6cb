/*
 * Wraps the native spShadingCosNode, a filter node of the shading graph, so managed code can wire
 * its inputs and set default RGBA parameters through PelretorPINVOKE. Each method passes swigCPtr
 * to a native entry point and then checks SWIGPendingException, so a native error becomes a
 * managed throw right after the call. Wrappers returned by SafeCast and GetInput own their native
 * object and are added to IPelretor.swigObjectsOwned. Dispose deletes the native node under a lock
 * on that same collection.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spShadingCosNode : spShadingFilterNode {
  /// <summary>
  /// Native pointer typed as this class; the base class is built from a separately upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by spShadingCosNode_SWIGUpcast while this class keeps
  /// the raw one. Both layers share cMemoryOwn, which decides whether this wrapper deletes the
  /// native node.
  /// </summary>
  internal spShadingCosNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingCosNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingCosNode obj) {
    // A null wrapper maps to a zero handle, so callers can hand null down to native code instead
    // of failing with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock that guards the owned-object registry. Clearing swigCMemOwn before the
  /// delete makes a repeated Dispose skip it, and zeroing swigCPtr keeps later calls from reusing
  /// the freed pointer value. With disposing false, only base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingCosNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Runs after this layer's own cleanup so the base layer releases its state last.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingCosNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingCosNode SafeCast(spObject other) {
    // The native cast result is wrapped with ownership set to true; if a native error is pending,
    // the throw happens before the wrapper is added to swigObjectsOwned.
    spShadingCosNode ret = new spShadingCosNode(PelretorPINVOKE.spShadingCosNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // inputNode goes through spShadingNode.getCPtr, so a null node reaches native code as a zero
    // pointer; the bool is the native result.
    bool ret = PelretorPINVOKE.spShadingCosNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Typed as the base spShadingNode rather than a concrete node class, so a caller needing the
    // specific type passes it to that class's SafeCast.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingCosNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingCosNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns uint while parameter ids are int, so a loop from 0 to count minus one needs a cast.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingCosNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingCosNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // All four channels are set in one call, but each is read back through its own getter below
    // using the same parameterId.
    PelretorPINVOKE.spShadingCosNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCosNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCosNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCosNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCosNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
