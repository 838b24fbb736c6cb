/*
 * Wraps a native scene-graph exporter in a managed class. The caller gives it a scene, a file
 * path, a selection set and export options through the setters, then calls Run, which returns the
 * native result as an EErrorCodes value. Every method forwards its arguments through
 * PelretorPINVOKE to the native object behind swigCPtr, then rethrows any exception the native
 * layer left pending. This class and its base refer to the same native object: the base gets an
 * upcast pointer and this class keeps the derived one. Dispose, under a lock on the shared
 * IPelretor.swigObjectsOwned set, deletes that object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spScenegraphExporter : spGraphicsExporter {
  /// <summary>
  /// Holds the derived-class native pointer. HandleRef ties it to this wrapper, so the wrapper
  /// cannot be collected while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the native upcast function, because the base view
  /// of the object may sit at a different address. This class keeps the unconverted pointer for its
  /// own calls, and cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  internal spScenegraphExporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spScenegraphExporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spScenegraphExporter obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call hands it a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks the set that SafeCast registers new wrappers into, so a deletion here cannot
    // interleave with a registration on another thread.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose call skips the
          // delete and the native object is freed at most once.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spScenegraphExporter(swigCPtr);
          // Zeroing the handle makes later getCPtr calls on this wrapper yield a null pointer
          // instead of the freed address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Runs whether or not disposing is true, so the base class handles its own part in both
      // cases; the native delete above runs only when disposing is true.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spScenegraphExporter_IsClassA(type);
    // An exception left pending by the native call is retrieved and thrown here, so native
    // failures show up as managed exceptions once the call returns.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spScenegraphExporter SafeCast(spObject other)  {
    // The result is wrapped with ownership set to true, so disposing it deletes the native object
    // that the cast returned.
    spScenegraphExporter ret = new spScenegraphExporter(PelretorPINVOKE.spScenegraphExporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // The wrapper is registered only after the pending check passes, so on a native error it is
    // dropped without ever entering the set.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetExportFilePath(string value) {
    PelretorPINVOKE.spScenegraphExporter_SetExportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetExportFilePath() {
    string ret = PelretorPINVOKE.spScenegraphExporter_GetExportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene scene) {
    // Only the scene's native pointer is passed; a null scene becomes a null pointer through
    // getCPtr.
    PelretorPINVOKE.spScenegraphExporter_SetScene(swigCPtr, spScene.getCPtr(scene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSelectionSet(int exportSelectionSetID) {
    // The selection set ID is passed unchanged as an int, and this wrapper does no range check of
    // its own.
    PelretorPINVOKE.spScenegraphExporter_SetSelectionSet(swigCPtr, exportSelectionSetID);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EErrorCodes Run() {
    // The native int is cast straight to EErrorCodes. A value that matches no member still casts
    // without error, so callers should not assume the result is a named member.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spScenegraphExporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPrimaryTexCoordName(string name) {
    PelretorPINVOKE.spScenegraphExporter_SetPrimaryTexCoordName(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPrimaryTexCoordName() {
    string ret = PelretorPINVOKE.spScenegraphExporter_GetPrimaryTexCoordName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExportCascadedScenes(bool value) {
    PelretorPINVOKE.spScenegraphExporter_SetExportCascadedScenes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetExportCascadedScenes() {
    bool ret = PelretorPINVOKE.spScenegraphExporter_GetExportCascadedScenes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReferenceExportMode(EReferenceExportMode value) {
    // The enum crosses the boundary as its int value, and GetReferenceExportMode casts the
    // returned int back the same way.
    PelretorPINVOKE.spScenegraphExporter_SetReferenceExportMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EReferenceExportMode GetReferenceExportMode() {
    EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spScenegraphExporter_GetReferenceExportMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForceTriangleExport(bool value) {
    PelretorPINVOKE.spScenegraphExporter_SetForceTriangleExport(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForceTriangleExport() {
    bool ret = PelretorPINVOKE.spScenegraphExporter_GetForceTriangleExport(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseCurrentPoseAsBindPose(bool toggle) {
    // Forwards a single bool flag, and the matching getter reads the flag back from the same
    // native object.
    PelretorPINVOKE.spScenegraphExporter_SetUseCurrentPoseAsBindPose(swigCPtr, toggle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseCurrentPoseAsBindPose() {
    bool ret = PelretorPINVOKE.spScenegraphExporter_GetUseCurrentPoseAsBindPose(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
