/*
 * Gives managed code a handle on a native divide filter node. Each call passes the stored handle
 * to the matching PelretorPINVOKE function and checks the pending-exception flag right afterwards,
 * so native errors surface as managed exceptions. Objects returned by SafeCast and GetInput are
 * created as owners of their native memory and recorded in IPelretor.swigObjectsOwned. Dispose
 * locks that same collection while it gives up ownership. Once disposed, the node's handle is
 * zero, so it should not be used again.
 */
namespace Pelretor { 
using System;
using System.Runtime.InteropServices;

public class spShadingDivideNode : spShadingFilterNode {
  /// <summary>
  /// Native pointer for this node type, separate from whatever the base holds. The HandleRef ties
  /// it to this wrapper so collection cannot happen in the middle of a native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast call converts cPtr to the base class's pointer before the base constructor sees it.
  /// The unconverted value is kept in swigCPtr below.
  /// </summary>
  internal spShadingDivideNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingDivideNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingDivideNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected  override void Dispose(bool disposing) {
    // Only an owning wrapper that is explicitly disposed deletes the native node. The flag is
    // reset first, so repeated Dispose calls do nothing further, and the zeroed handle keeps later
    // calls from reaching the freed object.
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingDivideNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingDivideNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingDivideNode SafeCast(spObject other) {
    spShadingDivideNode ret = new spShadingDivideNode(PelretorPINVOKE.spShadingDivideNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration comes after the pending-error check. If the native cast reported an error, the
    // exception leaves the new wrapper unregistered.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingDivideNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingDivideNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingDivideNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingDivideNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingDivideNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four floats are stored together for one parameter id. Reading them back takes the four
  /// separate per-channel getters below.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingDivideNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingDivideNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingDivideNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingDivideNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingDivideNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
