/*
 * Wraps a native layered blend shading node so managed code can wire inputs, set how many inputs
 * there are, pick a blend type per input, and read or write default colours per parameter. Every
 * public method passes the stored native handle to one PelretorPINVOKE call and then checks the
 * pending-exception slot, so an error recorded on the native side surfaces as a managed exception
 * rather than as a return value. SafeCast and GetInput return wrappers that own their native
 * object and are added to IPelretor.swigObjectsOwned, the same collection Dispose locks on.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;

public class spShadingLayeredBlendNode : spShadingFilterNode {
  /// <summary>
  /// Pointer to this node's own native object, kept apart from the upcast pointer the base class
  /// holds.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the base type together with the ownership
  /// flag; the HandleRef names this wrapper, so the wrapper stays reachable while a native call
  /// uses the pointer.
  /// </summary>
  internal spShadingLayeredBlendNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingLayeredBlendNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of managed
  /// code throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spShadingLayeredBlendNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Shares its lock with the owned-objects collection that SafeCast and GetInput add to.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose skips the native delete.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingLayeredBlendNode(swigCPtr);
          // After this, calls through the wrapper pass a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Reached on every path, including disposing being false or the memory not being owned; on
      // those paths nothing is deleted here.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingLayeredBlendNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingLayeredBlendNode SafeCast(spObject other) {
    // The new wrapper is always marked as owning its memory; it is registered only after the
    // pending-exception check, so a throw leaves it out of the collection.
    spShadingLayeredBlendNode ret = new spShadingLayeredBlendNode(PelretorPINVOKE.spShadingLayeredBlendNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // A null inputNode sends a zero pointer; the bool is whatever the native call reports.
    bool ret = PelretorPINVOKE.spShadingLayeredBlendNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // The result is typed as the general spShadingNode, not as a more specific node class.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingLayeredBlendNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingLayeredBlendNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingLayeredBlendNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingLayeredBlendNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // All four channels are written in one call, but each getter below reads one channel, so
    // reading a whole colour takes four native calls.
    PelretorPINVOKE.spShadingLayeredBlendNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingLayeredBlendNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingLayeredBlendNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingLayeredBlendNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingLayeredBlendNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInputCount(uint value) {
    // The count goes straight to native code; no check against the current inputs is made here.
    PelretorPINVOKE.spShadingLayeredBlendNode_SetInputCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetInputCount() {
    uint ret = PelretorPINVOKE.spShadingLayeredBlendNode_GetInputCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPerInputBlendType(int input, ETextureBlendType blendType) {
    // The enum crosses as its int value.
    PelretorPINVOKE.spShadingLayeredBlendNode_SetPerInputBlendType(swigCPtr, input, (int)blendType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ETextureBlendType GetPerInputBlendType(int input) {
    // A plain cast back from int, so a value with no matching ETextureBlendType member is returned
    // without error.
    ETextureBlendType ret = (ETextureBlendType)PelretorPINVOKE.spShadingLayeredBlendNode_GetPerInputBlendType(swigCPtr, input);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
