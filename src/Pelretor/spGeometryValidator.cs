/*
 * Wraps a native geometry validator. The setters turn individual checks on or off and set allowed
 * counts for materials, bones and groups. ValidateGeometry checks one spGeometryData and returns a
 * bool, and GetErrorValue and GetErrorString query the same native object. The wrapper stores
 * nothing but the handle, so settings made before a validation and errors read after it all refer
 * to one native instance. Every call rethrows any exception the native layer left pending, and
 * Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spGeometryValidator : spObject {
  /// <summary>
  /// The derived native pointer; HandleRef keeps this wrapper alive until each native call that
  /// receives it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base spObject is given the upcast pointer, and this class keeps the original pointer for
  /// validator calls.
  /// </summary>
  internal spGeometryValidator(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGeometryValidator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spGeometryValidator obj) {
    // A null validator maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Serialises teardown with other wrappers through the shared ownership set.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if (swigCMemOwn) {
          // Ownership is dropped before deletion, so the native validator is freed at most once
          // even if Dispose runs again.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spGeometryValidator(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Always reached, whether or not the native object was deleted above.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spGeometryValidator_IsClassA(type);
    // Turns an exception left pending by the native call into a managed throw right after the
    // call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spGeometryValidator SafeCast(spObject other)  {
    // The new wrapper owns the cast result, and it is registered in swigObjectsOwned only if no
    // native exception is pending.
    spGeometryValidator ret = new spGeometryValidator(PelretorPINVOKE.spGeometryValidator_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool ValidateGeometry(spGeometryData geom) {
    // Only the geometry's native pointer is passed; a null geom becomes a null pointer through
    // getCPtr.
    bool ret = PelretorPINVOKE.spGeometryValidator_ValidateGeometry(swigCPtr, spGeometryData.getCPtr(geom));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetErrorValue() {
    // The error value comes back as an unsigned 32-bit number, and this wrapper passes it on
    // without interpreting it.
    uint ret = PelretorPINVOKE.spGeometryValidator_GetErrorValue(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spGeometryValidator_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckDegenerateFaceIndices(bool value) {
    PelretorPINVOKE.spGeometryValidator_SetCheckDegenerateFaceIndices(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckDegenerateFaceIndices() {
    bool ret = PelretorPINVOKE.spGeometryValidator_GetCheckDegenerateFaceIndices(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAllowEmptyGeometry(bool value) {
    PelretorPINVOKE.spGeometryValidator_SetAllowEmptyGeometry(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetAllowEmptyGeometry() {
    bool ret = PelretorPINVOKE.spGeometryValidator_GetAllowEmptyGeometry(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckZeroAreaFaces(bool value) {
    PelretorPINVOKE.spGeometryValidator_SetCheckZeroAreaFaces(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckZeroAreaFaces() {
    bool ret = PelretorPINVOKE.spGeometryValidator_GetCheckZeroAreaFaces(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAllowedMaterialCount(uint value) {
    // The count is unsigned, so a negative limit cannot be passed without an explicit cast; the
    // value reaches the native side unchanged.
    PelretorPINVOKE.spGeometryValidator_SetAllowedMaterialCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAllowedBoneCount(uint value) {
    // Like the material limit, sent as an unsigned value with no check in this wrapper.
    PelretorPINVOKE.spGeometryValidator_SetAllowedBoneCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAllowedGroupCount(uint value) {
    PelretorPINVOKE.spGeometryValidator_SetAllowedGroupCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
