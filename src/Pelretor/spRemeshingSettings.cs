/*
 * Wraps a native remeshing settings object so its options can be read and changed from managed
 * code. Each typed Set/Get pair forwards to a matching spRemeshingSettings_ call, with enums sent
 * as int and cast back on return. The name-based Set/Get*Parameter methods reach options by string
 * instead. After every native call, a pending SWIG exception is rethrown, so native errors surface
 * as managed exceptions once the call returns. Construction, getCPtr and Dispose follow the same
 * handle and ownership pattern as spReductionProcessor, locking IPelretor.swigObjectsOwned while
 * freeing.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits spSettingsObject; the base receives the pointer converted by
/// spRemeshingSettings_SWIGUpcast, while this class keeps the unconverted one for its own calls.
/// </summary>
public class spRemeshingSettings : spSettingsObject {
  /// <summary>
  /// Typed native handle; it becomes a zero handle once Dispose has run with ownership, after which
  /// calls here pass a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, this wrapper deletes the native object in Dispose; SafeCast always
  /// passes true.
  /// </summary>
  internal spRemeshingSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRemeshingSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero HandleRef, so native calls receive a null pointer rather than the managed
  /// code throwing.
  /// </summary>
  internal static HandleRef getCPtr(spRemeshingSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the owned-object set makes this release wait for any other Dispose or code holding
  /// that same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if(swigCMemOwn) {
          // The flag is cleared first so that re-entering Dispose cannot reach the delete a second
          // time.
          swigCMemOwn = false;
          // A zero handle, whether left by an earlier Dispose or returned as zero by the native
          // side, skips the native delete.
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spRemeshingSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Runs even when this wrapper did not own the native memory or disposing is false.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static call that needs no instance; the answer for the given type string comes entirely from
  /// the native side.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRemeshingSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unless a pending exception is thrown first, the result is wrapped with ownership and
  /// registered in IPelretor.swigObjectsOwned, even when the native cast hands back a zero pointer.
  /// </summary>
  public static spRemeshingSettings SafeCast(spObject other) {
    spRemeshingSettings ret = new spRemeshingSettings(PelretorPINVOKE.spRemeshingSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native call; nothing on the managed side inspects the option
  /// values.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spRemeshingSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native string marshalled to a managed string, without any processing here.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spRemeshingSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based setters return the native bool unchanged; false is not turned into an exception, so
  /// callers must check it themselves.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spRemeshingSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spRemeshingSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes uint, so a negative value cannot be passed here; SetIntParameter is the signed
  /// counterpart.
  /// </summary>
  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spRemeshingSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spRemeshingSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spRemeshingSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based getters return the native value directly; apart from a pending exception, nothing
  /// here reports whether the name matched an option.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spRemeshingSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spRemeshingSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spRemeshingSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spRemeshingSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spRemeshingSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The JSON text is produced by the native object and returned as a managed string; this wrapper
  /// does not parse it.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spRemeshingSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spRemeshingSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its int value; GetRemeshingTarget casts the native int back without
  /// checking that it is a named member.
  /// </summary>
  public void SetRemeshingTarget(ERemeshingTarget value) {
    PelretorPINVOKE.spRemeshingSettings_SetRemeshingTarget(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ERemeshingTarget GetRemeshingTarget() {
    ERemeshingTarget ret = (ERemeshingTarget)PelretorPINVOKE.spRemeshingSettings_GetRemeshingTarget(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because the parameter is uint, a negative screen size cannot be passed from managed code; the
  /// value is forwarded without a range check.
  /// </summary>
  public void SetOnScreenSize(uint value) {
    PelretorPINVOKE.spRemeshingSettings_SetOnScreenSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetOnScreenSize() {
    uint ret = PelretorPINVOKE.spRemeshingSettings_GetOnScreenSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaxDeviation(float value) {
    PelretorPINVOKE.spRemeshingSettings_SetMaxDeviation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMaxDeviation() {
    float ret = PelretorPINVOKE.spRemeshingSettings_GetMaxDeviation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unsigned forwarding as SetOnScreenSize; no relation between the two values is enforced on
  /// the managed side.
  /// </summary>
  public void SetMaxDerivedOnScreenSize(uint value) {
    PelretorPINVOKE.spRemeshingSettings_SetMaxDerivedOnScreenSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMaxDerivedOnScreenSize() {
    uint ret = PelretorPINVOKE.spRemeshingSettings_GetMaxDerivedOnScreenSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is passed as int; the X, Y and Z manual position values below are set through
  /// separate native calls, one per axis.
  /// </summary>
  public void SetRemeshingMode(ERemeshingMode value) {
    PelretorPINVOKE.spRemeshingSettings_SetRemeshingMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ERemeshingMode GetRemeshingMode() {
    ERemeshingMode ret = (ERemeshingMode)PelretorPINVOKE.spRemeshingSettings_GetRemeshingMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other enum options, GetHoleFilling returns whatever int the native side holds,
  /// cast to EHoleFilling.
  /// </summary>
  public void SetHoleFilling(EHoleFilling value) {
    PelretorPINVOKE.spRemeshingSettings_SetHoleFilling(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EHoleFilling GetHoleFilling() {
    EHoleFilling ret = (EHoleFilling)PelretorPINVOKE.spRemeshingSettings_GetHoleFilling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSurfaceTransferMode(ESurfaceTransferMode value) {
    PelretorPINVOKE.spRemeshingSettings_SetSurfaceTransferMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ESurfaceTransferMode GetSurfaceTransferMode() {
    ESurfaceTransferMode ret = (ESurfaceTransferMode)PelretorPINVOKE.spRemeshingSettings_GetSurfaceTransferMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float is forwarded as given; NaN, infinity and negative values are not filtered on the
  /// managed side.
  /// </summary>
  public void SetHardEdgeAngle(float value) {
    PelretorPINVOKE.spRemeshingSettings_SetHardEdgeAngle(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetHardEdgeAngle() {
    float ret = PelretorPINVOKE.spRemeshingSettings_GetHardEdgeAngle(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForceSoftEdgesWithinTextureCharts(bool value) {
    PelretorPINVOKE.spRemeshingSettings_SetForceSoftEdgesWithinTextureCharts(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForceSoftEdgesWithinTextureCharts() {
    bool ret = PelretorPINVOKE.spRemeshingSettings_GetForceSoftEdgesWithinTextureCharts(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransferNormals(bool value) {
    PelretorPINVOKE.spRemeshingSettings_SetTransferNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTransferNormals() {
    bool ret = PelretorPINVOKE.spRemeshingSettings_GetTransferNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransferColors(bool value) {
    PelretorPINVOKE.spRemeshingSettings_SetTransferColors(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTransferColors() {
    bool ret = PelretorPINVOKE.spRemeshingSettings_GetTransferColors(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The selection set can be given by ID here or by name through SetProcessSelectionSetName; each
  /// setter forwards only its own value.
  /// </summary>
  public void SetProcessSelectionSetID(int value) {
    PelretorPINVOKE.spRemeshingSettings_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProcessSelectionSetID() {
    int ret = PelretorPINVOKE.spRemeshingSettings_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null string goes to the marshaller as is; no managed check rejects it.
  /// </summary>
  public void SetProcessSelectionSetName(string value) {
    PelretorPINVOKE.spRemeshingSettings_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spRemeshingSettings_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetKeepUnprocessedSceneMeshes(bool value) {
    PelretorPINVOKE.spRemeshingSettings_SetKeepUnprocessedSceneMeshes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetKeepUnprocessedSceneMeshes() {
    bool ret = PelretorPINVOKE.spRemeshingSettings_GetKeepUnprocessedSceneMeshes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each axis is a separate native round trip with its own pending-exception check, so a full
  /// position takes three calls, and an exception on X stops the caller before Y and Z are set.
  /// </summary>
  public void SetRemeshingModeManualPositionX(float value) {
    PelretorPINVOKE.spRemeshingSettings_SetRemeshingModeManualPositionX(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRemeshingModeManualPositionX() {
    float ret = PelretorPINVOKE.spRemeshingSettings_GetRemeshingModeManualPositionX(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRemeshingModeManualPositionY(float value) {
    PelretorPINVOKE.spRemeshingSettings_SetRemeshingModeManualPositionY(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRemeshingModeManualPositionY() {
    float ret = PelretorPINVOKE.spRemeshingSettings_GetRemeshingModeManualPositionY(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRemeshingModeManualPositionZ(float value) {
    PelretorPINVOKE.spRemeshingSettings_SetRemeshingModeManualPositionZ(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRemeshingModeManualPositionZ() {
    float ret = PelretorPINVOKE.spRemeshingSettings_GetRemeshingModeManualPositionZ(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This switch and the length set by SetMaxEdgeLength are separate native values, set and read
  /// independently of each other.
  /// </summary>
  public void SetLimitMaxEdgeLength(bool value) {
    PelretorPINVOKE.spRemeshingSettings_SetLimitMaxEdgeLength(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetLimitMaxEdgeLength() {
    bool ret = PelretorPINVOKE.spRemeshingSettings_GetLimitMaxEdgeLength(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaxEdgeLength(float value) {
    PelretorPINVOKE.spRemeshingSettings_SetMaxEdgeLength(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMaxEdgeLength() {
    float ret = PelretorPINVOKE.spRemeshingSettings_GetMaxEdgeLength(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accuracy values are forwarded without clamping or a range check on the managed side.
  /// </summary>
  public void SetGeometricalAccuracy(float value) {
    PelretorPINVOKE.spRemeshingSettings_SetGeometricalAccuracy(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetGeometricalAccuracy() {
    float ret = PelretorPINVOKE.spRemeshingSettings_GetGeometricalAccuracy(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTopologicalAccuracy(float value) {
    PelretorPINVOKE.spRemeshingSettings_SetTopologicalAccuracy(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetTopologicalAccuracy() {
    float ret = PelretorPINVOKE.spRemeshingSettings_GetTopologicalAccuracy(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every other pair here, it maps one managed call to one native call and rethrows any
  /// pending exception afterwards.
  /// </summary>
  public void SetPopulateAttributeTessellationDisplacement(bool value) {
    PelretorPINVOKE.spRemeshingSettings_SetPopulateAttributeTessellationDisplacement(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetPopulateAttributeTessellationDisplacement() {
    bool ret = PelretorPINVOKE.spRemeshingSettings_GetPopulateAttributeTessellationDisplacement(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
