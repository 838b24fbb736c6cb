/*
 * Wraps a native add filter node, whose inputs are other shading nodes attached by id and whose
 * parameters carry default colours. Each method hands the stored handle to a matching
 * PelretorPINVOKE function and rethrows any pending native exception before returning a value.
 * SetInput passes another wrapper's handle into this node. GetInput returns a fresh owning wrapper
 * typed only as the base node class and adds it to IPelretor.swigObjectsOwned. Dispose deletes the
 * native node under a lock on that collection and then runs the base cleanup.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingAddNode : spShadingFilterNode {
  /// <summary>
  /// Pointer at this class's level; the base constructor receives an upcast version of it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag goes to the base unchanged, while this class stores the pointer as given.
  /// </summary>
  internal spShadingAddNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingAddNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null node maps to a HandleRef with no wrapper and a zero pointer, which is what native calls
  /// receive for "no node".
  /// </summary>
  internal static HandleRef getCPtr(spShadingAddNode obj) {
    if (obj != null) {
        return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock is the shared tracking collection, so this runs one at a time with any other code
  /// that locks it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        // With disposing false, or for a non-owning wrapper, nothing is deleted at this level and
        // only the base runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingAddNode(swigCPtr);
          // Clearing the handle after the delete stops a stale pointer from reaching later native
          // calls.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingAddNode_IsClassA(type);
    // Rethrowing here means a native failure never returns a false that looks like a normal
    // answer.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always wrapped with ownership set, so disposing it later deletes the native
  /// object it points to.
  /// </summary>
  public static spShadingAddNode SafeCast(spObject other) {
    spShadingAddNode ret = new spShadingAddNode(PelretorPINVOKE.spShadingAddNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The other node goes in by its native handle; the returned bool comes straight from the native
  /// call.
  /// </summary>
  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingAddNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper even for the same inputId, so two calls give two distinct
  /// tracked objects, both created with ownership set.
  /// </summary>
  public spShadingNode GetInput(int inputId) {
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingAddNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native answer for paramId is returned unchanged once the pending check passes.
  /// </summary>
  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingAddNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint count and the int ids differ in type, so iterating ids takes a cast.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingAddNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingAddNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets one parameter's default as a whole RGBA colour; the four getters below each return one
  /// channel of it.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingAddNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One channel per call, so a full default colour costs one set plus four gets.
  /// </summary>
  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingAddNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingAddNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingAddNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingAddNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
