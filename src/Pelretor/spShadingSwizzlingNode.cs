/*
 * Wraps a native node that reorders the color channels of its input, using four setters that each
 * take an unsigned component index for red, green, blue or alpha. It derives from the filter
 * wrapper, so inputs are linked with SetInput and GetInput, and it redeclares those and the
 * parameter methods against swizzling-specific entry points. SafeCast and GetInput return owning
 * wrappers registered in IPelretor.swigObjectsOwned, and Dispose frees an owned native object
 * once, through the most-derived entry point.
 */
namespace Pelretor {
public class spShadingSwizzlingNode : spShadingFilterNode {
  /// <summary>
  /// Raw pointer to the swizzling node, separate from the handles held by spShadingFilterNode and
  /// spShadingNode.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to spShadingFilterNode, which upcasts again for spShadingNode, so each
  /// level stores the pointer form it passes to its own entry points.
  /// </summary>
  internal spShadingSwizzlingNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingSwizzlingNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spShadingSwizzlingNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace for an owning wrapper: this level clears the shared ownership flag and calls
  /// delete_spShadingSwizzlingNode, then spShadingFilterNode.Dispose and spShadingNode.Dispose see
  /// the flag already false and skip their deletes, so the native object is freed once and only
  /// this level zeroes its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spShadingSwizzlingNode(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingSwizzlingNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingSwizzlingNode SafeCast(spObject other) {
    global::System.IntPtr cPtr = PelretorPINVOKE.spShadingSwizzlingNode_SafeCast(spObject.getCPtr(other));
    // Each SafeCast call creates a new owning wrapper, distinct from the other object passed in.
    spShadingSwizzlingNode ret = new spShadingSwizzlingNode(cPtr, true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Hides spShadingFilterNode.SetInput; a reference typed as the filter base calls the filter
  /// entry point instead of the swizzling one.
  /// </summary>
  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingSwizzlingNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    global::System.IntPtr cPtr = PelretorPINVOKE.spShadingSwizzlingNode_GetInput(swigCPtr, inputId);
    // The input comes back as a plain spShadingNode wrapper; reaching texture or filter methods on
    // it takes the matching SafeCast.
    spShadingNode ret = new spShadingNode(cPtr, true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingSwizzlingNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameter methods are redeclared once more, so across three levels the same call name can
  /// reach three different entry points depending on the reference type.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingSwizzlingNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingSwizzlingNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingSwizzlingNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSwizzlingNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSwizzlingNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSwizzlingNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSwizzlingNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The component index is passed as given with no range check, so SetRedComponent(7) forwards 7;
  /// if the native side records an error for it, the next line rethrows it.
  /// </summary>
  public void SetRedComponent(uint value) {
    PelretorPINVOKE.spShadingSwizzlingNode_SetRedComponent(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read back from the native node on each call; no value is cached in this wrapper.
  /// </summary>
  public uint GetRedComponent() {
    uint ret = PelretorPINVOKE.spShadingSwizzlingNode_GetRedComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGreenComponent(uint value) {
    PelretorPINVOKE.spShadingSwizzlingNode_SetGreenComponent(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetGreenComponent() {
    uint ret = PelretorPINVOKE.spShadingSwizzlingNode_GetGreenComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBlueComponent(uint value) {
    PelretorPINVOKE.spShadingSwizzlingNode_SetBlueComponent(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetBlueComponent() {
    uint ret = PelretorPINVOKE.spShadingSwizzlingNode_GetBlueComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four setters are independent: nothing here stops two channels from receiving the same
  /// index, such as red and green both set to 0.
  /// </summary>
  public void SetAlphaComponent(uint value) {
    PelretorPINVOKE.spShadingSwizzlingNode_SetAlphaComponent(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetAlphaComponent() {
    uint ret = PelretorPINVOKE.spShadingSwizzlingNode_GetAlphaComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
