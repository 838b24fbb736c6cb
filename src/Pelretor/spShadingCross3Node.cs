/*
 * Wraps the native spShadingCross3Node object, exposing input connection, parameter count, names
 * and inputability, and default RGBA values per parameter. Each public method passes swigCPtr to
 * its PelretorPINVOKE function and checks for a pending native exception before returning.
 * SafeCast and GetInput return wrappers that own their native object and are added to
 * IPelretor.swigObjectsOwned; Dispose frees this node's memory under a lock on that same
 * collection.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;

public class spShadingCross3Node : spShadingFilterNode {
  /// <summary>
  /// Typed handle to the native node, separate from the upcast handle in the base class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and ownership flag; this class keeps the original
  /// pointer.
  /// </summary>
  internal spShadingCross3Node(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingCross3Node_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingCross3Node obj) {
    // Null wrappers give IntPtr.Zero so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Held across both this class's release and the base class's, against concurrent registration.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Set false before the delete so a later Dispose does not free the object again.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingCross3Node(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Always runs, whether this class deleted anything or not.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    // Needs no instance; the type name string is passed through unchanged.
    bool ret = PelretorPINVOKE.spShadingCross3Node_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingCross3Node SafeCast(spObject other) {
    // Always marked as owning the pointer the native cast gives back.
    spShadingCross3Node ret = new spShadingCross3Node(PelretorPINVOKE.spShadingCross3Node_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Added after the exception check, so a throwing cast leaves nothing registered.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // A null node sends a zero pointer; the result is the native call's bool.
    bool ret = PelretorPINVOKE.spShadingCross3Node_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Returned as the base spShadingNode type with ownership set, a fresh wrapper on each call.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingCross3Node_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    // paramId goes unchecked to native code.
    bool ret = PelretorPINVOKE.spShadingCross3Node_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingCross3Node_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingCross3Node_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // Writes all four channels in one native call.
    PelretorPINVOKE.spShadingCross3Node_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCross3Node_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCross3Node_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCross3Node_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    // Alpha only; a full colour needs all four channel getters.
    float ret = PelretorPINVOKE.spShadingCross3Node_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
