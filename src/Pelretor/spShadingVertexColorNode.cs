/*
 * Wraps a native vertex-colour shading node, one that derives directly from spShadingNode rather
 * than the filter node. It offers parameter names and RGBA defaults plus two pairs of settings: an
 * int vertex colour index and a string vertex colour set. Each method forwards swigCPtr to one
 * PelretorPINVOKE call and rethrows any pending SWIG exception before returning. Only SafeCast
 * creates a wrapper, and it registers that wrapper in IPelretor.swigObjectsOwned. Dispose locks
 * the same collection while freeing the owned native object.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingVertexColorNode : spShadingNode {
  /// <summary>
  /// Typed pointer for this class's calls; the base keeps the upcast form given to its constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcast goes to spShadingNode directly, matching the class's declared base.
  /// </summary>
  internal spShadingVertexColorNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingVertexColorNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingVertexColorNode obj) {
    // Null maps to a zero handle, so null can be passed through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Deletion happens only when disposing and still owning; ownership is cleared first and the
    // handle zeroed afterwards, so a repeat call does nothing at this level.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingVertexColorNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingVertexColorNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Result always owns its native object; it is added to the owned collection only after the
  /// exception check, so a thrown error leaves it unregistered.
  /// </summary>
  public static new spShadingVertexColorNode SafeCast(spObject other) {
    spShadingVertexColorNode ret = new spShadingVertexColorNode(PelretorPINVOKE.spShadingVertexColorNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Unsigned count, while parameter ids are int; cast when looping.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingVertexColorNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingVertexColorNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a parameter's default as four floats in one native call.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingVertexColorNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each channel getter is a separate native call taking the same parameter id.
  /// </summary>
  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingVertexColorNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingVertexColorNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingVertexColorNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingVertexColorNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value is forwarded unchanged with no range check on this side.
  /// </summary>
  public void SetVertexColorIndex(int value) {
    PelretorPINVOKE.spShadingVertexColorNode_SetVertexColorIndex(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetVertexColorIndex() {
    int ret = PelretorPINVOKE.spShadingVertexColorNode_GetVertexColorIndex(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled by P/Invoke on each call; a null value goes through to native code as
  /// is.
  /// </summary>
  public void SetVertexColorSet(string value) {
    PelretorPINVOKE.spShadingVertexColorNode_SetVertexColorSet(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A fresh managed string is marshalled back on every call, so repeated calls return separate
  /// string objects.
  /// </summary>
  public string GetVertexColorSet() {
    string ret = PelretorPINVOKE.spShadingVertexColorNode_GetVertexColorSet(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
