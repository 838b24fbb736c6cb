/*
 * Wraps a native brightness/contrast filter node, so managed code can attach other shading nodes
 * as inputs and read or set default colours on its parameters. Every method sends the handle in
 * swigCPtr to its own PelretorPINVOKE function and then rethrows any exception the native call
 * left pending. SafeCast and GetInput produce owning wrappers that are added to
 * IPelretor.swigObjectsOwned. Dispose frees the native node while holding a lock on that same
 * collection, clears the handle, and then lets the base class finish.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingBrightnessContrastNode : spShadingFilterNode {
  /// <summary>
  /// Pointer kept at this class's level; the base stores its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers result: the upcast one goes to the base, and the raw one is stored here, tied to
  /// this wrapper by HandleRef.
  /// </summary>
  internal spShadingBrightnessContrastNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingBrightnessContrastNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero pointer, so passing no node reaches native code instead of raising
  /// NullReferenceException in C#.
  /// </summary>
  internal static HandleRef getCPtr(spShadingBrightnessContrastNode obj) {
    if (obj != null) {
        return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The shared tracking collection is the lock object, covering both this level's delete and the
  /// base call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        // Deletion happens only for an owning wrapper on the disposing path; clearing ownership
        // first makes a second Dispose a no-op here.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingBrightnessContrastNode(swigCPtr);
          // Zeroing keeps the freed address out of later native calls.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base is disposed after this level, whether or not anything was deleted here.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingBrightnessContrastNode_IsClassA(type);
    // Rethrowing straight after the native call keeps a failed check from being read as a plain
    // false.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast itself happens natively; the new owning wrapper is added to the shared collection
  /// only if no error is pending.
  /// </summary>
  public static spShadingBrightnessContrastNode SafeCast(spObject other) {
    spShadingBrightnessContrastNode ret = new spShadingBrightnessContrastNode(PelretorPINVOKE.spShadingBrightnessContrastNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// inputNode's handle is passed in at inputId, and the native boolean result is returned once no
  /// error is pending.
  /// </summary>
  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingBrightnessContrastNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Every call makes a new owning wrapper of the base node type and tracks it, even when the
    // same input is read twice.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingBrightnessContrastNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native boolean for paramId after the pending check.
  /// </summary>
  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingBrightnessContrastNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as uint, while parameter ids are int, so looping over ids means casting the count.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingBrightnessContrastNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingBrightnessContrastNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One call sets a parameter's default RGBA; for example, 0.5, 0.5, 0.5, 1 writes all four
  /// channels together.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingBrightnessContrastNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Red only; the other three channels each take a separate call with the same parameterId.
  /// </summary>
  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingBrightnessContrastNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingBrightnessContrastNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingBrightnessContrastNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingBrightnessContrastNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
