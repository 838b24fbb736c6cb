/*
 * Exposes a native not-equal shading node to managed code, mirroring the equality node method for
 * method. Each call forwards the handle stored in swigCPtr to a matching PelretorPINVOKE function.
 * An error raised natively is held as SWIG's pending exception and rethrown on the managed side
 * before any result is used. SafeCast and GetInput create owning wrappers and add them to
 * IPelretor.swigObjectsOwned. Dispose holds the lock on that collection while it releases native
 * memory and chains to the base.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingNotEqualNode : spShadingFilterNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base and derived wrappers each keep a handle: the base gets the upcast pointer, this class
  /// keeps cPtr as passed.
  /// </summary>
  internal spShadingNotEqualNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingNotEqualNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingNotEqualNode obj) {
    // HandleRef ties the native pointer to this wrapper so the wrapper stays reachable for the
    // duration of a P/Invoke call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Taken for the whole method, including the base call, so teardown cannot interleave with
    // registration through the same collection.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingNotEqualNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingNotEqualNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base SafeCast through new; the native cast result is wrapped with ownership and
  /// registered only after the pending-exception check passes.
  /// </summary>
  public static new spShadingNotEqualNode SafeCast(spObject other) {
    spShadingNotEqualNode ret = new spShadingNotEqualNode(PelretorPINVOKE.spShadingNotEqualNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // The native bool is returned unchanged; a null inputNode is sent as a null pointer through
    // getCPtr.
    bool ret = PelretorPINVOKE.spShadingNotEqualNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Wraps the native input as an owning spShadingNode and records it in swigObjectsOwned like
    // SafeCast does.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingNotEqualNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Parameter ids here are the same int ids used by the name and default-value methods below.
  /// </summary>
  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingNotEqualNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingNotEqualNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingNotEqualNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // The four floats go across in r, g, b, a order; the channel getters below read them back one
    // at a time.
    PelretorPINVOKE.spShadingNotEqualNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNotEqualNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNotEqualNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNotEqualNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNotEqualNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
