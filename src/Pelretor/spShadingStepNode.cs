/*
 * Puts a managed face on a native step filter node. All methods forward the node handle to
 * PelretorPINVOKE functions and raise any exception the native layer left pending. SafeCast and
 * GetInput construct wrappers that own their native object and add them to the shared
 * IPelretor.swigObjectsOwned. Dispose locks that same collection while it frees the node. Inputs
 * and parameters are chosen by integer id, and parameter defaults are four-channel colours.
 */
namespace Pelretor { 
using System;
using System.Runtime.InteropServices;

public class spShadingStepNode : spShadingFilterNode {
  /// <summary>
  /// Pointer to the native step node. The HandleRef's reference to this wrapper keeps it from being
  /// collected during native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast function converts cPtr for the base constructor. This class holds on to the
  /// unconverted pointer.
  /// </summary>
  internal spShadingStepNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingStepNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingStepNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected  override void Dispose(bool disposing) {
    // Ownership is given up before the native delete, so repeating Dispose is harmless. The handle
    // is then cleared so stale use passes a null pointer. base.Dispose always runs, inside the
    // lock.
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingStepNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingStepNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingStepNode SafeCast(spObject other) {
    // The returned wrapper owns the native result. It is registered in the shared set only after
    // the error check passes.
    spShadingStepNode ret = new spShadingStepNode(PelretorPINVOKE.spShadingStepNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null inputNode reaches native code as a zero handle. The method reports the native boolean
  /// result directly.
  /// </summary>
  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingStepNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingStepNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native answer for that parameter id. It shares its id numbering with the name and
  /// default-value methods.
  /// </summary>
  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingStepNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingStepNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingStepNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingStepNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingStepNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingStepNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingStepNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingStepNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
