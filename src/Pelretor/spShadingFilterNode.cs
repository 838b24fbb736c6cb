/*
 * Adds input linking to the shading-node wrapper: other nodes are plugged into numbered inputs
 * through SetInput and read back through GetInput, and GetParameterIsInputable reports whether a
 * parameter id accepts a linked node. The parameter methods are redeclared against filter-specific
 * native entry points. They are not virtual overrides, so which entry point runs depends on the
 * static type of the reference the caller holds. Every call follows the same order of native call,
 * pending-exception check and return.
 */
namespace Pelretor {
public class spShadingFilterNode : spShadingNode {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal spShadingFilterNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingFilterNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spShadingFilterNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose holds the lock on IPelretor.swigObjectsOwned and calls spShadingNode.Dispose, which
  /// takes the same lock again; C# locks are reentrant for the thread that holds them, so this
  /// nesting does not deadlock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spShadingFilterNode(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingFilterNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingFilterNode SafeCast(spObject other) {
    global::System.IntPtr cPtr = PelretorPINVOKE.spShadingFilterNode_SafeCast(spObject.getCPtr(other));
    spShadingFilterNode ret = new spShadingFilterNode(cPtr, true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// These parameter methods hide the spShadingNode ones rather than override them: a reference
  /// typed as spShadingNode reaches the base entry points even when the object is a filter node.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingFilterNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingFilterNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingFilterNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingFilterNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingFilterNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingFilterNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingFilterNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // getCPtr turns a null inputNode into a zero handle rather than throwing; the bool is the
    // native result, returned unchanged.
    bool ret = PelretorPINVOKE.spShadingFilterNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    global::System.IntPtr cPtr = PelretorPINVOKE.spShadingFilterNode_GetInput(swigCPtr, inputId);
    // Builds a fresh wrapper on every call, marked as owning the native object; calling
    // GetInput(0) twice yields two distinct managed objects, each added to the shared set only
    // after the exception check.
    spShadingNode ret = new spShadingNode(cPtr, true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    // Native answer on whether parameter paramId can take a linked input; the wrapper adds no
    // check of its own.
    bool ret = PelretorPINVOKE.spShadingFilterNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
