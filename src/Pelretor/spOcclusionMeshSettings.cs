/*
 * Wraps a native occlusion-mesh settings object so that editor code can read and write its options
 * through typed getters and setters or through name-based parameter calls. The constructor keeps
 * two handles to the same native object: one passed to the base class and one used by every call
 * here. Each method forwards to a native entry point and then checks the pending-exception slot,
 * so a native error surfaces as a managed exception before any result is used. Wrappers created
 * with ownership are registered in IPelretor.swigObjectsOwned, and Dispose releases the native
 * object under that collection's lock.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every public member forwards to one PelretorPINVOKE function and then rethrows any recorded
/// native error, so a call never hands back a value from a failed native call.
/// </summary>
public class spOcclusionMeshSettings : spSettingsObject {
  /// <summary>
  /// Handle to the native object as this type, kept apart from the base class's handle. Dispose
  /// resets it to IntPtr.Zero, and later calls then pass that zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after spOcclusionMeshSettings_SWIGUpcast converts it to
  /// the parent type, while this class stores the raw pointer. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  internal spOcclusionMeshSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spOcclusionMeshSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle
  /// instead of throwing, so null reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spOcclusionMeshSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes the lock on IPelretor.swigObjectsOwned so that disposal does not overlap with other code
  /// that locks the same collection. Native memory is freed here only on the disposing path and
  /// only when this wrapper owns it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        // Clearing the ownership flag before the delete makes a second Dispose call skip the
        // delete, so the native object is freed at most once.
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spOcclusionMeshSettings(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class disposes inside the same lock after this class's handle has been cleared,
      // so the base-class cleanup runs second.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side whether the given type name matches this class. It is static and needs no
  /// native instance.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native cast with ownership set to true, so disposing the
  /// result deletes that native object. A null argument is sent as a zero handle through
  /// spObject.getCPtr.
  /// </summary>
  public static spOcclusionMeshSettings SafeCast(spObject other) {
    spOcclusionMeshSettings ret = new spOcclusionMeshSettings(PelretorPINVOKE.spOcclusionMeshSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration happens only after the exception check. If the native cast reports an error,
    // the new wrapper is never added to swigObjectsOwned.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The answer comes from the native side. GetErrorString fetches its message text through a
  /// separate native call.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spOcclusionMeshSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based setters pass the name string and the value straight through. The bool they return
  /// comes from the native call and is not checked here.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based getters return whatever value the native side gives for that name. Only the
  /// pending-exception slot marks a failure.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spOcclusionMeshSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spOcclusionMeshSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spOcclusionMeshSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spOcclusionMeshSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spOcclusionMeshSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a flag on the native object for name checking. It affects the name-based calls above only
  /// through native code.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The uint type keeps negative sizes from being passed from managed code. Any upper bound is
  /// left to the native side.
  /// </summary>
  public void SetOnScreenSize(uint value) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetOnScreenSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetOnScreenSize() {
    uint ret = PelretorPINVOKE.spOcclusionMeshSettings_GetOnScreenSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnScreenErrorTolerance(uint value) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetOnScreenErrorTolerance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetOnScreenErrorTolerance() {
    uint ret = PelretorPINVOKE.spOcclusionMeshSettings_GetOnScreenErrorTolerance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInvertOutputMesh(bool value) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetInvertOutputMesh(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetInvertOutputMesh() {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_GetInvertOutputMesh(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransferSkinning(bool value) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetTransferSkinning(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTransferSkinning() {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_GetTransferSkinning(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseCameras(bool value) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetUseCameras(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseCameras() {
    bool ret = PelretorPINVOKE.spOcclusionMeshSettings_GetUseCameras(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraSelectionSetId(int value) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetCameraSelectionSetId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCameraSelectionSetId() {
    int ret = PelretorPINVOKE.spOcclusionMeshSettings_GetCameraSelectionSetId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraSelectionSetName(string value) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetCameraSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetCameraSelectionSetName() {
    string ret = PelretorPINVOKE.spOcclusionMeshSettings_GetCameraSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int, so its member values must line up with the native
  /// numbering.
  /// </summary>
  public void SetOcclusionMode(EOcclusionMode value) {
    PelretorPINVOKE.spOcclusionMeshSettings_SetOcclusionMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to EOcclusionMode. An int with no named member still produces
  /// an enum value with no error.
  /// </summary>
  public EOcclusionMode GetOcclusionMode() {
    EOcclusionMode ret = (EOcclusionMode)PelretorPINVOKE.spOcclusionMeshSettings_GetOcclusionMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
