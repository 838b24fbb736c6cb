/*
 * Wraps the native spShadingDot3Node object so managed code can connect input nodes, query its
 * parameters and set or read their default colours. Every method calls the matching
 * PelretorPINVOKE function with swigCPtr, then throws if that call left an exception pending.
 * SafeCast and GetInput produce owning wrappers and add them to IPelretor.swigObjectsOwned, the
 * collection Dispose locks while freeing this node's native memory.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;

public class spShadingDot3Node : spShadingFilterNode {
  /// <summary>
  /// Native pointer for this class; the base keeps its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership is passed in, so the caller decides whether this wrapper frees the native object.
  /// </summary>
  internal spShadingDot3Node(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingDot3Node_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingDot3Node obj) {
    // A null wrapper maps to a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Same lock as the one used when wrappers are registered, so release and registration never
    // overlap.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Clearing the flag first makes repeated Dispose calls harmless to native memory.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingDot3Node(swigCPtr);
          // The wrapper now holds a zero handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Base cleanup always runs, still inside the lock.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    // Static check; the string goes to native code unchanged.
    bool ret = PelretorPINVOKE.spShadingDot3Node_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingDot3Node SafeCast(spObject other) {
    // Marked as owning whatever pointer the native cast returns.
    spShadingDot3Node ret = new spShadingDot3Node(PelretorPINVOKE.spShadingDot3Node_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Recorded only after the error check has passed.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // A null input node becomes a zero pointer; the bool comes from native code.
    bool ret = PelretorPINVOKE.spShadingDot3Node_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Each call gives a new owning spShadingNode wrapper, even for the same inputId.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingDot3Node_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    // No range check on paramId happens here.
    bool ret = PelretorPINVOKE.spShadingDot3Node_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingDot3Node_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingDot3Node_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // One call sets red, green, blue and alpha together; the getters read them back one at a time.
    PelretorPINVOKE.spShadingDot3Node_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingDot3Node_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingDot3Node_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingDot3Node_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    // Alpha only; one of four per-channel reads.
    float ret = PelretorPINVOKE.spShadingDot3Node_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
