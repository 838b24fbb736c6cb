/*
 * Wraps a native subtract filter node for building shading graphs: other nodes are attached as
 * inputs by id, and each parameter holds a default RGBA colour. A method call sends the stored
 * handle to one PelretorPINVOKE function, and any exception the native code recorded is rethrown
 * before the result is used. SafeCast and GetInput both create owning wrappers and add them to
 * IPelretor.swigObjectsOwned. Dispose deletes the native node and clears the handle while holding
 * a lock on that collection, then runs the base Dispose.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingSubtractNode : spShadingFilterNode {
  /// <summary>
  /// Handle for calls made at this class's level, distinct from the upcast pointer held by the
  /// base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted by the SWIGUpcast call for the base, so the base and this class can
  /// hold different addresses for the same native node.
  /// </summary>
  internal spShadingSubtractNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingSubtractNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a zero pointer rather than an exception, so null reaches native code as an
  /// empty node.
  /// </summary>
  internal static HandleRef getCPtr(spShadingSubtractNode obj) {
    if (obj != null) {
        return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Disposal takes the same lock as every other node wrapper in these files, making releases one
  /// at a time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        // The flag is reset before the delete, so if Dispose is entered again the delete is not
        // repeated.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // A zero handle skips the delete, so an empty wrapper can be disposed without calling
          // native code.
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingSubtractNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base runs last, after the native node at this level is gone.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingSubtractNode_IsClassA(type);
    // If the native side flagged an error, the exception is thrown here and ret is never returned.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conversion is done natively; the wrapper is added to the shared collection only when no error
  /// is pending.
  /// </summary>
  public static spShadingSubtractNode SafeCast(spObject other) {
    spShadingSubtractNode ret = new spShadingSubtractNode(PelretorPINVOKE.spShadingSubtractNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Attaches inputNode's native handle at inputId; the boolean result is the native return value,
  /// passed through.
  /// </summary>
  public bool SetInput(int inputId, spShadingNode inputNode) {
    bool ret = PelretorPINVOKE.spShadingSubtractNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // The returned wrapper is typed as the base node class, not as the concrete class of whatever
    // node is attached.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingSubtractNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Passes paramId straight through and returns the native boolean once no exception is pending.
  /// </summary>
  public bool GetParameterIsInputable(int paramId) {
    bool ret = PelretorPINVOKE.spShadingSubtractNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count arrives as uint, while every accessor below takes an int id, so a cast is needed
  /// between them.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingSubtractNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingSubtractNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes red, green, blue and alpha together for one parameter in a single native call.
  /// </summary>
  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingSubtractNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads only the red channel; green, blue and alpha each need their own call with the same id.
  /// </summary>
  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSubtractNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSubtractNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSubtractNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingSubtractNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
