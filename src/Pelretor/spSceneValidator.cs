/*
 * Wraps a native scene validator. The setters choose which parts of a scene are checked (meshes,
 * bones, materials, textures, GUIDs, degenerate and zero-area faces), ValidateScene runs the check
 * on one spScene and returns a bool, and the error count and indexed error strings are read from
 * the same native object. Because the wrapper holds nothing but the native handle, every setting
 * and query acts on that one validator instance. Each method forwards through PelretorPINVOKE and
 * then rethrows any exception the native side left pending. Dispose deletes the native object only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spSceneValidator : spObject {
  /// <summary>
  /// Holds the derived native pointer; HandleRef keeps this wrapper reachable while a native call
  /// that received the handle is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base spObject is built on the upcast pointer, which can differ from cPtr, while this class
  /// keeps cPtr for its own calls. cMemoryOwn decides whether Dispose deletes.
  /// </summary>
  internal spSceneValidator(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneValidator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spSceneValidator obj) {
    // Null maps to a zero handle, so native functions receive a null pointer for a null validator.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Deletion runs under the lock on the set shared with SafeCast registrations, so the two
    // cannot interleave across threads.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if (swigCMemOwn) {
          // Clearing the flag first makes repeated Dispose calls harmless: only the first one that
          // finds ownership deletes the native object.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneValidator(swigCPtr);
          // The handle is reset to zero, so later calls through this wrapper pass a null pointer
          // instead of the freed address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Called on both the disposing and finalizer paths, so the base class always gets its turn.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSceneValidator_IsClassA(type);
    // Any exception the native layer recorded during the call is thrown here; without this check
    // such a failure would be silently lost.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spSceneValidator SafeCast(spObject other)  {
    // The cast result is wrapped as owned, so disposing the wrapper deletes that native object.
    spSceneValidator ret = new spSceneValidator(PelretorPINVOKE.spSceneValidator_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Added to the shared set only after the pending check, so a failed cast never leaves a
    // registered wrapper behind.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool ValidateScene(spScene scene) {
    // A null scene is passed as a null pointer through getCPtr; the returned bool comes straight
    // from the native call.
    bool ret = PelretorPINVOKE.spSceneValidator_ValidateScene(swigCPtr, spScene.getCPtr(scene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetErrorCount() {
    // Read from the same native validator that ValidateScene ran on, so the count concerns
    // whatever that instance last recorded.
    uint ret = PelretorPINVOKE.spSceneValidator_GetErrorCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString(uint index) {
    // index is passed unchanged, and this wrapper does no range check of its own; being a uint, it
    // cannot be negative without a cast.
    string ret = PelretorPINVOKE.spSceneValidator_GetErrorString(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAllowEmptyMeshes(bool value) {
    // Forwards the flag to the native validator, and GetAllowEmptyMeshes reads it back from the
    // same object.
    PelretorPINVOKE.spSceneValidator_SetAllowEmptyMeshes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetAllowEmptyMeshes() {
    bool ret = PelretorPINVOKE.spSceneValidator_GetAllowEmptyMeshes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckDegenerateFaceIndices(bool value) {
    PelretorPINVOKE.spSceneValidator_SetCheckDegenerateFaceIndices(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckDegenerateFaceIndices() {
    bool ret = PelretorPINVOKE.spSceneValidator_GetCheckDegenerateFaceIndices(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckZeroAreaFaces(bool value) {
    PelretorPINVOKE.spSceneValidator_SetCheckZeroAreaFaces(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckZeroAreaFaces() {
    bool ret = PelretorPINVOKE.spSceneValidator_GetCheckZeroAreaFaces(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckGUIDs(bool value) {
    // Each Set/Get pair below forwards one bool flag to the native validator and reads it back,
    // with the same pending-exception check after each call.
    PelretorPINVOKE.spSceneValidator_SetCheckGUIDs(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckGUIDs() {
    bool ret = PelretorPINVOKE.spSceneValidator_GetCheckGUIDs(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckBones(bool value) {
    PelretorPINVOKE.spSceneValidator_SetCheckBones(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckBones() {
    bool ret = PelretorPINVOKE.spSceneValidator_GetCheckBones(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckMeshes(bool value) {
    PelretorPINVOKE.spSceneValidator_SetCheckMeshes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckMeshes() {
    bool ret = PelretorPINVOKE.spSceneValidator_GetCheckMeshes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckMaterials(bool value) {
    PelretorPINVOKE.spSceneValidator_SetCheckMaterials(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckMaterials() {
    bool ret = PelretorPINVOKE.spSceneValidator_GetCheckMaterials(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCheckTextures(bool value) {
    PelretorPINVOKE.spSceneValidator_SetCheckTextures(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCheckTextures() {
    bool ret = PelretorPINVOKE.spSceneValidator_GetCheckTextures(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIgnoreNonFatalErrors(bool value) {
    PelretorPINVOKE.spSceneValidator_SetIgnoreNonFatalErrors(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetIgnoreNonFatalErrors() {
    uint ret = PelretorPINVOKE.spSceneValidator_GetIgnoreNonFatalErrors(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaximumErrorStringsToReport(uint value) {
    // Forwards an unsigned limit unchanged; the wrapper itself stores nothing and does no check.
    PelretorPINVOKE.spSceneValidator_SetMaximumErrorStringsToReport(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMaximumErrorStringsToReport() {
    uint ret = PelretorPINVOKE.spSceneValidator_GetMaximumErrorStringsToReport(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureNodesMustHaveCoordinateName(uint value) {
    // Forwarded as an unsigned value to the native setter, with the usual pending-exception check
    // afterwards.
    PelretorPINVOKE.spSceneValidator_SetTextureNodesMustHaveCoordinateName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTextureNodesMustHaveCoordinateName() {
    // The value comes back from the native getter as a bool.
    bool ret = PelretorPINVOKE.spSceneValidator_GetTextureNodesMustHaveCoordinateName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
