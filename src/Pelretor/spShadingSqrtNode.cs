/*
 * Wraps the native spShadingSqrtNode object with the same surface as the other filter wrappers:
 * input wiring, parameter queries, default colours and release of native memory. Calls forward
 * swigCPtr to PelretorPINVOKE and turn a pending native error into a thrown exception before
 * returning. Objects handed out by SafeCast and GetInput own their native memory and join
 * IPelretor.swigObjectsOwned, which is the lock Dispose holds.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;

public class spShadingSqrtNode : spShadingFilterNode {
  /// <summary>
  /// Typed pointer to the native node, kept apart from the upcast pointer held by the base class.
  /// </summary>
  private HandleRef swigCPtr;

  internal spShadingSqrtNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingSqrtNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef keeps this wrapper alive during native calls that use the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingSqrtNode obj) {
    // Null gives a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the owned-objects collection keeps this cleanup from running at the same time as
    // SafeCast or GetInput registering a wrapper.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Cleared before deleting, so later Dispose calls find nothing to free.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingSqrtNode(swigCPtr);
          // A zeroed handle marks the wrapper as released.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Runs whether or not this class freed anything.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingSqrtNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingSqrtNode SafeCast(spObject other) {
    // The wrapper always claims ownership of whatever pointer the native cast returns.
    spShadingSqrtNode ret = new spShadingSqrtNode(PelretorPINVOKE.spShadingSqrtNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration comes after the exception check, so a failed cast is never recorded.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // Null inputNode becomes a zero pointer; the result is the native call's own bool.
    bool ret = PelretorPINVOKE.spShadingSqrtNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Comes back as the general spShadingNode type with ownership set.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingSqrtNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingSqrtNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    // Native count as uint, while the id parameters of the other methods are int.
    uint ret = PelretorPINVOKE.spShadingSqrtNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingSqrtNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // Sets all four channels at once; reading them back takes one getter per channel.
    PelretorPINVOKE.spShadingSqrtNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSqrtNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSqrtNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSqrtNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    // The last of the four channel getters, each a separate native call.
    float ret = PelretorPINVOKE.spShadingSqrtNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
