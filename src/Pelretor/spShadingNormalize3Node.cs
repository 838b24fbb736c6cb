/*
 * Wraps the native spShadingNormalize3Node object, giving managed code input wiring, parameter
 * lookup by index and RGBA defaults per parameter. Each method hands swigCPtr to its
 * PelretorPINVOKE counterpart and rethrows any exception that call left pending. SafeCast and
 * GetInput return wrappers that own their native object and are recorded in
 * IPelretor.swigObjectsOwned, which Dispose locks while releasing this node. It has no input-count
 * or blend-type members.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;

public class spShadingNormalize3Node : spShadingFilterNode {
  /// <summary>
  /// Handle as this class sees the native object; the base constructor gets the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn comes from the caller and decides whether Dispose later deletes the native object.
  /// </summary>
  internal spShadingNormalize3Node(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingNormalize3Node_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingNormalize3Node obj) {
    // Used wherever a node is handed to native code; null maps to IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // Deletion happens only when disposing is true and this wrapper still owns the memory.
      if(disposing) {
        if(swigCMemOwn) {
          // Reset first, so a repeated Dispose cannot delete the same native object twice.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingNormalize3Node(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Base cleanup runs inside the same lock, after this class has released its own pointer.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    // Static, so no wrapper instance is needed; the string is passed through unchanged.
    bool ret = PelretorPINVOKE.spShadingNormalize3Node_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingNormalize3Node SafeCast(spObject other) {
    spShadingNormalize3Node ret = new spShadingNormalize3Node(PelretorPINVOKE.spShadingNormalize3Node_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Added to the shared collection only after any native error would already have thrown.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingNormalize3Node_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Each call builds a fresh owning wrapper, so two calls with the same id give two distinct
    // managed objects, both registered.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingNormalize3Node_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    // paramId is not range-checked here; any bounds handling is left to the native call.
    bool ret = PelretorPINVOKE.spShadingNormalize3Node_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingNormalize3Node_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingNormalize3Node_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // Nothing is returned, so a rejected parameter id shows up only as a thrown pending exception.
    PelretorPINVOKE.spShadingNormalize3Node_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNormalize3Node_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNormalize3Node_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNormalize3Node_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    // Returns only alpha; the other channels need their own getters.
    float ret = PelretorPINVOKE.spShadingNormalize3Node_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
