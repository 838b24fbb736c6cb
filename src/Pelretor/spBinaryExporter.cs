/*
 * Wraps a native binary scene exporter. The caller supplies the scene, output path, selection set
 * and export flags through the setters, then calls Run, which returns the native result as
 * EErrorCodes. All state lives in the native object behind swigCPtr, and each method forwards
 * through PelretorPINVOKE and then rethrows any pending native exception. Dispose deletes the
 * native object under the IPelretor.swigObjectsOwned lock, but only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spBinaryExporter : spGraphicsExporter {
  /// <summary>
  /// The derived-class native pointer, wrapped in a HandleRef so this wrapper stays reachable for
  /// the length of each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer from the native upcast, which may differ from cPtr.
  /// cMemoryOwn is passed on so Dispose knows whether it may delete.
  /// </summary>
  internal spBinaryExporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spBinaryExporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spBinaryExporter obj) {
    // Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on the shared set keeps this teardown from interleaving with registrations made by
    // SafeCast on other threads.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means a second Dispose finds swigCMemOwn false
          // and does not delete again.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spBinaryExporter(swigCPtr);
          // Replaces the handle with a zero one, so any later use passes a null pointer instead of
          // a dangling one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base class gets its call on both the disposing and non-disposing paths.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spBinaryExporter_IsClassA(type);
    // Rethrows an exception the native layer recorded during the call; without this check a native
    // failure would go unnoticed.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spBinaryExporter SafeCast(spObject other)  {
    // Wraps the cast result as owned, so it is deleted when this wrapper is disposed.
    spBinaryExporter ret = new spBinaryExporter(PelretorPINVOKE.spBinaryExporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration follows the pending check, so a failed cast throws before the wrapper enters
    // the set.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetExportFilePath(string value) {
    PelretorPINVOKE.spBinaryExporter_SetExportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetExportFilePath() {
    string ret = PelretorPINVOKE.spBinaryExporter_GetExportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene scene) {
    // A null scene reaches the native exporter as a null pointer through getCPtr.
    PelretorPINVOKE.spBinaryExporter_SetScene(swigCPtr, spScene.getCPtr(scene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSelectionSet(int exportSelectionSetID) {
    PelretorPINVOKE.spBinaryExporter_SetSelectionSet(swigCPtr, exportSelectionSetID);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EErrorCodes Run() {
    // The int from native code is cast to EErrorCodes unchecked; an unmatched value is still
    // returned.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spBinaryExporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPrimaryTexCoordName(string name) {
    PelretorPINVOKE.spBinaryExporter_SetPrimaryTexCoordName(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPrimaryTexCoordName() {
    string ret = PelretorPINVOKE.spBinaryExporter_GetPrimaryTexCoordName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExportCascadedScenes(bool value) {
    PelretorPINVOKE.spBinaryExporter_SetExportCascadedScenes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetExportCascadedScenes() {
    bool ret = PelretorPINVOKE.spBinaryExporter_GetExportCascadedScenes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReferenceExportMode(EReferenceExportMode value) {
    // The enum is sent as its underlying int, and GetReferenceExportMode casts the native int back
    // to the enum.
    PelretorPINVOKE.spBinaryExporter_SetReferenceExportMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EReferenceExportMode GetReferenceExportMode() {
    EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spBinaryExporter_GetReferenceExportMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForceTriangleExport(bool value) {
    // Forwards the flag to the native exporter, and GetForceTriangleExport reads it back from the
    // same object.
    PelretorPINVOKE.spBinaryExporter_SetForceTriangleExport(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForceTriangleExport() {
    bool ret = PelretorPINVOKE.spBinaryExporter_GetForceTriangleExport(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
