/*
 * Exposes a native interpolation shading node to managed code. Its inputs are wired with SetInput
 * and GetInput, and the default colour of each parameter is set or read per channel. Every method
 * sends swigCPtr and its arguments to one PelretorPINVOKE function and then rethrows any exception
 * SWIG left pending. Owning wrappers from SafeCast and GetInput are added to
 * IPelretor.swigObjectsOwned. Dispose synchronizes on that collection while it deletes the native
 * node and chains to the base.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShadingInterpolateNode : spShadingFilterNode {
  /// <summary>
  /// Holds the pointer in this class's own type; the base class holds the upcast version.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The constructor is internal, so managed callers get instances only through SafeCast or other
  /// native-returning calls.
  /// </summary>
  internal spShadingInterpolateNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingInterpolateNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingInterpolateNode obj) {
    // Zero handle for null, letting optional node arguments pass as null pointers.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The base Dispose also runs inside this lock, so the whole chain is serialized against
    // registration through SafeCast and GetInput.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        // Cleared before the native delete so that disposing twice cannot free the node twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingInterpolateNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingInterpolateNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new spShadingInterpolateNode SafeCast(spObject other) {
    // The wrapper is created as owning before the exception check; it is registered only if no
    // pending error was found.
    spShadingInterpolateNode ret = new spShadingInterpolateNode(PelretorPINVOKE.spShadingInterpolateNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetInput(int inputId, spShadingNode inputNode) {
    // inputId selects the slot; the native bool result comes back unchanged.
    bool ret = PelretorPINVOKE.spShadingInterpolateNode_SetInput(swigCPtr, inputId, spShadingNode.getCPtr(inputNode));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spShadingNode GetInput(int inputId) {
    // Returned as the base node type with ownership, and registered so later disposal goes through
    // the shared lock.
    spShadingNode ret = new spShadingNode(PelretorPINVOKE.spShadingInterpolateNode_GetInput(swigCPtr, inputId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool GetParameterIsInputable(int paramId) {
    // Queries whether the numbered parameter can take an input node, answered by native code for
    // this node.
    bool ret = PelretorPINVOKE.spShadingInterpolateNode_GetParameterIsInputable(swigCPtr, paramId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetParameterCount() {
    // Parameter ids are int but the count is uint, so compare with a cast when iterating.
    uint ret = PelretorPINVOKE.spShadingInterpolateNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingInterpolateNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // One call stores all four channels.
    PelretorPINVOKE.spShadingInterpolateNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Channel getters each cost one native call, four in all for a full colour.
  /// </summary>
  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingInterpolateNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingInterpolateNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingInterpolateNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingInterpolateNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
