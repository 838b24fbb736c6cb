/*
 * Wraps a native scene exporter so managed code can set its paths, texture-coordinate name, scene,
 * reference mode and cascade and triangle options, then start it with Run. The wrapper holds only
 * the native handle in swigCPtr, so each getter reads native state rather than a cached value.
 * Every method makes one native call and then checks SWIGPendingException, so an exception left
 * pending during that call is thrown before any result is returned. Native memory is freed only by
 * Dispose, and only while the wrapper owns it.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spSceneExporter : spObject {
  /// <summary>
  /// Handle to the native object as this type; the base class stores the upcast pointer separately,
  /// and this class's native calls use this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while swigCPtr keeps the original; a
  /// HandleRef tied to this keeps the wrapper reachable until each native call that takes it
  /// returns.
  /// </summary>
  internal spSceneExporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneExporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a setter hands the native side a null
  /// pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(spSceneExporter obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs under the lock on swigObjectsOwned, the list SafeCast adds wrappers to. The ownership
  /// flag is cleared before the delete, so a second Dispose sees it false and frees nothing twice;
  /// when disposing is false, this class frees nothing itself and only calls the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneExporter(swigCPtr);
          // A zero handle after disposal means later calls pass a null pointer rather than a freed
          // one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSceneExporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper whatever pointer comes back and registers it in swigObjectsOwned; if
  /// the handle is zero, Dispose skips the delete.
  /// </summary>
  public static spSceneExporter SafeCast(spObject other) {
    spSceneExporter ret = new spSceneExporter(PelretorPINVOKE.spSceneExporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetExportFilePath(string value) {
    PelretorPINVOKE.spSceneExporter_SetExportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetExportFilePath() {
    string ret = PelretorPINVOKE.spSceneExporter_GetExportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPrimaryTexCoordName(string value) {
    PelretorPINVOKE.spSceneExporter_SetPrimaryTexCoordName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPrimaryTexCoordName() {
    string ret = PelretorPINVOKE.spSceneExporter_GetPrimaryTexCoordName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spSceneExporter_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast to EErrorCodes without a range check, so a value that names no
  /// member still comes back as that number.
  /// </summary>
  public EErrorCodes Run() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spSceneExporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spSceneExporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its integer value; GetReferenceExportMode casts the integer back the same
  /// way.
  /// </summary>
  public void SetReferenceExportMode(EReferenceExportMode value) {
    PelretorPINVOKE.spSceneExporter_SetReferenceExportMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EReferenceExportMode GetReferenceExportMode() {
    EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spSceneExporter_GetReferenceExportMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForceTriangleExport(bool value) {
    PelretorPINVOKE.spSceneExporter_SetForceTriangleExport(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForceTriangleExport() {
    bool ret = PelretorPINVOKE.spSceneExporter_GetForceTriangleExport(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExportCascadedScenes(bool value) {
    PelretorPINVOKE.spSceneExporter_SetExportCascadedScenes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetExportCascadedScenes() {
    bool ret = PelretorPINVOKE.spSceneExporter_GetExportCascadedScenes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetImportFilePath(string name) {
    PelretorPINVOKE.spSceneExporter_SetImportFilePath(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spSceneExporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlattenCascadedScene(bool toggle) {
    PelretorPINVOKE.spSceneExporter_SetFlattenCascadedScene(swigCPtr, toggle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFlattenCascadedScene() {
    bool ret = PelretorPINVOKE.spSceneExporter_GetFlattenCascadedScene(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
