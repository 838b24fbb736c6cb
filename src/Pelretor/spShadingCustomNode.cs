/*
 * Wraps a native custom shading node whose behaviour comes from shader code passed in as a string.
 * Beyond the filter-node methods shared with the equality and interpolation wrappers, it sets and
 * reads an input count. It also returns an input's value as a ShadingColor. Each method forwards
 * swigCPtr to one PelretorPINVOKE call and rethrows any pending SWIG exception first. SafeCast and
 * GetInput register their owning wrappers in IPelretor.swigObjectsOwned. GetInputValue does not
 * register its ShadingColor, so that object's lifetime rests with the caller and its own class.
 * Dispose locks the shared collection while deleting the native node.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingCustomNode : spShadingFilterNode {
  /// <summary>
  /// Derived-type pointer used by every call in this class; the base keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcast applied before the base constructor so inherited calls receive a base-typed pointer.
  /// </summary>
  internal spShadingCustomNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingCustomNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingCustomNode obj) {
    // Null becomes a zero handle, letting callers pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Whole teardown, base included, runs under the lock used for the owned-object collection.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        // Ownership is dropped before deletion and the handle zeroed after, so a second Dispose
        // skips the native delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingCustomNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingCustomNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new spShadingCustomNode SafeCast(spObject other) {
    // Wrapped as owning and registered only once the pending-exception check has passed.
    spShadingCustomNode ret = new spShadingCustomNode(PelretorPINVOKE.spShadingCustomNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // Which ids are valid depends on the native input count set through SetInputCount; the result
    // is the native bool unchanged.
    bool ret = PelretorPINVOKE.spShadingCustomNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Returned as the base node type; registered in the owned collection like SafeCast results.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingCustomNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingCustomNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count is unsigned, ids are int; cast when looping.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingCustomNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingCustomNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four floats are stored in one call and read back one channel at a time by the getters below.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingCustomNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCustomNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCustomNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCustomNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingCustomNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is forwarded as given, with no check on this side against inputs already set.
  /// </summary>
  public void SetInputCount(uint value) {
    PelretorPINVOKE.spShadingCustomNode_SetInputCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetInputCount() {
    uint ret = PelretorPINVOKE.spShadingCustomNode_GetInputCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint argument selects the input; the ShadingColor is wrapped as owning but, unlike
  /// GetInput's result, is not added to swigObjectsOwned.
  /// </summary>
  public ShadingColor GetInputValue(uint value) {
    ShadingColor ret = new ShadingColor(PelretorPINVOKE.spShadingCustomNode_GetInputValue(swigCPtr, value), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Code is marshalled as a string and passed unchanged; any error the native side records
  /// surfaces as the exception rethrown just after.
  /// </summary>
  public void SetCustomShaderCode(string value) {
    PelretorPINVOKE.spShadingCustomNode_SetCustomShaderCode(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
