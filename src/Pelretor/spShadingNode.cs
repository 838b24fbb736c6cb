/*
 * Wraps one native shading node so managed editor code can query and set its parameters. Each
 * method forwards to a matching PelretorPINVOKE entry point with the stored handle, then checks
 * the pending-exception slot and rethrows whatever the native side recorded, so native failures
 * surface as managed exceptions once the call returns. Default parameters are written with one
 * four-channel call but read back one channel per call.
 */
namespace Pelretor {
public class spShadingNode : spObject {
  /// <summary>
  /// Private to this class, so each subclass keeps its own handle; HandleRef keeps the wrapper
  /// reachable until a native call that uses it returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while this level keeps the raw one for
  /// its own entry points.
  /// </summary>
  internal spShadingNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spShadingNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          // The ownership flag is inherited, not declared here, and is cleared before deleting, so
          // base Dispose and any repeated Dispose skip the delete.
          swigCMemOwn = false;
          if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spShadingNode(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingNode_IsClassA(type);
    // Errors are not thrown across the native boundary; they wait as pending and are rethrown here
    // after the call returns.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingNode SafeCast(spObject other) {
    global::System.IntPtr cPtr = PelretorPINVOKE.spShadingNode_SafeCast(spObject.getCPtr(other));
    spShadingNode ret = new spShadingNode(cPtr, true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Reached only when no exception was pending, so a failed cast registers nothing in the shared
    // owned set.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reading a full default color takes four calls, one per channel, all with the same parameterId.
  /// </summary>
  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
