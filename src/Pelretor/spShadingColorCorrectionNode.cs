/*
 * Wraps a native colour-correction filter node used in shading graphs, exposing its input slots
 * and its per-parameter default colours. Each method forwards the stored handle to one matching
 * PelretorPINVOKE function and rethrows any pending native exception afterwards, so errors arrive
 * as C# exceptions after the native call. SafeCast and GetInput build owning wrappers and add them
 * to IPelretor.swigObjectsOwned. Dispose deletes the native node and zeroes the handle under a
 * lock on that collection, and the base class then does its own cleanup under the same lock.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingColorCorrectionNode : spShadingFilterNode {
  /// <summary>
  /// Native pointer used by this class's calls; the base constructor was given an upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The SWIGUpcast result feeds the base, and the pointer as received is wrapped here together
  /// with this object.
  /// </summary>
  internal spShadingColorCorrectionNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingColorCorrectionNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero pointer, so native code sees an empty node rather than C#
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(spShadingColorCorrectionNode obj) {
    if (obj != null) {
        return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locking the shared tracking collection serializes this disposal with any other code that locks
  /// it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        // Ownership is given up before the delete, so a repeated Dispose cannot free the same node
        // twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingColorCorrectionNode(swigCPtr);
          // A zero handle after the delete stops later calls from reaching freed memory.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Base cleanup follows, inside the same lock.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingColorCorrectionNode_IsClassA(type);
    // A pending native error is rethrown here, and the value from the failed call is dropped.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper created from the native conversion owns its target and is added to the shared
  /// collection only after the pending check passes.
  /// </summary>
  public static spShadingColorCorrectionNode SafeCast(spObject other) {
    spShadingColorCorrectionNode ret = new spShadingColorCorrectionNode(PelretorPINVOKE.spShadingColorCorrectionNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Connects inputNode by its native handle; the boolean result is the native answer, returned
  /// once no error is pending.
  /// </summary>
  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingColorCorrectionNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // The wrapper is typed as the base node class, owns its target and is tracked; each call makes
    // another one.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingColorCorrectionNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native boolean for paramId is returned once no exception is pending.
  /// </summary>
  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingColorCorrectionNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uint count must be cast to int before it can be used with the int parameter ids.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingColorCorrectionNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingColorCorrectionNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a four-channel default for one parameter in a single native call; values are passed
  /// through without checks here.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingColorCorrectionNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns only the red part; reading back what SetDefaultParameter wrote takes four calls with
  /// the same id.
  /// </summary>
  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingColorCorrectionNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingColorCorrectionNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingColorCorrectionNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingColorCorrectionNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
