/*
 * Wraps the native spShadingGeometryFieldNode, a shading node deriving straight from spShadingNode
 * rather than spShadingFilterNode, and lets managed code choose which geometry data field it
 * reads. The field is described by three values, type, index and name, each with its own setter
 * and getter. Input wiring methods are absent here, while parameter listing and default RGBA
 * values are still offered. Each call passes swigCPtr to PelretorPINVOKE and then rethrows any
 * error found in SWIGPendingException. SafeCast registers owning wrappers in
 * IPelretor.swigObjectsOwned, and Dispose frees the native node under a lock on that collection.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spShadingGeometryFieldNode : spShadingNode {
  /// <summary>
  /// Native pointer typed for this class; the spShadingNode base keeps the upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by SWIGUpcast, this layer keeps the original, and both
  /// share the cMemoryOwn flag that governs deletion.
  /// </summary>
  internal spShadingGeometryFieldNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingGeometryFieldNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spShadingGeometryFieldNode obj) {
    // A null wrapper yields a zero handle, so null can reach native calls without a managed
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag drops before delete_spShadingGeometryFieldNode runs, so the native node is
  /// freed at most once; the handle is then zeroed. If disposing is false, only base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShadingGeometryFieldNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    // Native static type check from a type-name string.
    bool ret = PelretorPINVOKE.spShadingGeometryFieldNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingGeometryFieldNode SafeCast(spObject other) {
    // Owning wrapper over the native cast result; a pending native error throws before it is added
    // to swigObjectsOwned.
    spShadingGeometryFieldNode ret = new spShadingGeometryFieldNode(PelretorPINVOKE.spShadingGeometryFieldNode_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetParameterCount() {
    // Unsigned count, while parameter ids are int, so iterating ids needs a cast.
    uint ret = PelretorPINVOKE.spShadingGeometryFieldNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingGeometryFieldNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    // Sets all four channels in one call; they are read back one channel at a time below.
    PelretorPINVOKE.spShadingGeometryFieldNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingGeometryFieldNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingGeometryFieldNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingGeometryFieldNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingGeometryFieldNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts a plain int rather than EGeometryDataFieldType, so any integer reaches native code
  /// unchecked on the managed side.
  /// </summary>
  public void SetFieldType(int value) {
    PelretorPINVOKE.spShadingGeometryFieldNode_SetFieldType(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EGeometryDataFieldType GetFieldType() {
    // The native int is cast to EGeometryDataFieldType; a C# enum cast does not check the value,
    // so a number with no named member comes back as that raw number.
    EGeometryDataFieldType ret = (EGeometryDataFieldType)PelretorPINVOKE.spShadingGeometryFieldNode_GetFieldType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the field index as an int that is passed through unchanged, with no range check on this
  /// side.
  /// </summary>
  public void SetFieldIndex(int value) {
    PelretorPINVOKE.spShadingGeometryFieldNode_SetFieldIndex(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFieldIndex() {
    int ret = PelretorPINVOKE.spShadingGeometryFieldNode_GetFieldIndex(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is handed to native code as is; null handling depends on the native marshalling.
  /// </summary>
  public void SetFieldName(string value) {
    PelretorPINVOKE.spShadingGeometryFieldNode_SetFieldName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFieldName() {
    string ret = PelretorPINVOKE.spShadingGeometryFieldNode_GetFieldName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
