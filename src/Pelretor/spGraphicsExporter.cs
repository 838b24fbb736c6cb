/*
 * Wraps a native scene exporter: a scene and output path are set, options such as triangle export,
 * primary texture coordinate name, cascaded scenes and reference mode are adjusted, and Run
 * returns a status code. Every method passes this wrapper's handle to PelretorPINVOKE and rethrows
 * any exception the native side left pending. Unlike the importers, the exporter derives directly
 * from spObject, but it follows the same ownership rule: Dispose deletes the native exporter at
 * most once and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spGraphicsExporter : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to spObject, while swigCPtr keeps the exporter pointer used by every
  /// call below.
  /// </summary>
  internal spGraphicsExporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGraphicsExporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spGraphicsExporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spGraphicsExporter(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spGraphicsExporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spGraphicsExporter SafeCast(spObject other) {
    // The cast result is wrapped as owning and registered in IPelretor.swigObjectsOwned after the
    // pending-exception check.
    spGraphicsExporter ret = new spGraphicsExporter(PelretorPINVOKE.spGraphicsExporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetExportFilePath(string value) {
    PelretorPINVOKE.spGraphicsExporter_SetExportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetExportFilePath() {
    string ret = PelretorPINVOKE.spGraphicsExporter_GetExportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene scene) {
    // Only the scene's handle is passed, and a null scene becomes a zero handle via
    // spScene.getCPtr; the managed scene wrapper is not stored here.
    PelretorPINVOKE.spGraphicsExporter_SetScene(swigCPtr, spScene.getCPtr(scene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSelectionSet(int exportSelectionSetID) {
    // The ID is passed through unchanged with no managed-side check.
    PelretorPINVOKE.spGraphicsExporter_SetSelectionSet(swigCPtr, exportSelectionSetID);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EErrorCodes Run() {
    // A pending native exception is thrown in place of returning the code.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spGraphicsExporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPrimaryTexCoordName(string name) {
    // A null name is handed on to the native call as is; no check happens here.
    PelretorPINVOKE.spGraphicsExporter_SetPrimaryTexCoordName(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPrimaryTexCoordName() {
    string ret = PelretorPINVOKE.spGraphicsExporter_GetPrimaryTexCoordName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExportCascadedScenes(bool value) {
    PelretorPINVOKE.spGraphicsExporter_SetExportCascadedScenes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetExportCascadedScenes() {
    bool ret = PelretorPINVOKE.spGraphicsExporter_GetExportCascadedScenes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReferenceExportMode(EReferenceExportMode value) {
    // The enum is sent as its int value and read back by casting the int, so a value outside
    // EReferenceExportMode's named members passes both ways without error.
    PelretorPINVOKE.spGraphicsExporter_SetReferenceExportMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EReferenceExportMode GetReferenceExportMode() {
    EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spGraphicsExporter_GetReferenceExportMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForceTriangleExport(bool value) {
    // Like the other options, the flag lives only on the native exporter, and the getter reads it
    // back through a separate native call.
    PelretorPINVOKE.spGraphicsExporter_SetForceTriangleExport(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForceTriangleExport() {
    bool ret = PelretorPINVOKE.spGraphicsExporter_GetForceTriangleExport(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
