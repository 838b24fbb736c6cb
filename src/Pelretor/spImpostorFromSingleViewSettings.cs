namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spImpostorFromSingleViewSettings : spSettingsObject {
  /// <summary>
  /// Handle to the derived native object, kept beside the upcast pointer given to the base class.
  /// Because HandleRef names this wrapper as its owner, the garbage collector cannot collect the
  /// wrapper while a native call using the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the raw
  /// pointer, so base members and the members here each reach the native object through their own
  /// handle. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  internal spImpostorFromSingleViewSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spImpostorFromSingleViewSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used when this object is an argument to a native call. A null wrapper
  /// yields a zero handle, so a null argument reaches native code as a null pointer instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(spImpostorFromSingleViewSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under the lock on IPelretor.swigObjectsOwned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // Native deletion happens only on the disposing path and only for an owning wrapper. A call
      // with disposing false deletes nothing here and goes straight on to base.Dispose.
      if (disposing && swigCMemOwn) {
        // Ownership is cleared before the delete, so a second Dispose skips it and this class
        // frees the native object at most once.
        swigCMemOwn = false;
        // A zero handle means there is nothing to delete.
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spImpostorFromSingleViewSettings(swigCPtr);
        // After deletion the handle is zeroed, so any later member call passes a null pointer
        // rather than the freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    // Called inside the lock on every path, so the base class releases its own state even when
    // this class skipped deletion.
    base.Dispose(disposing);
    }
  }



  
    /// <summary>
    /// Static, so no instance is needed. It passes the type name as is to native code and returns
    /// the native answer unchanged.
    /// </summary>
    public static new bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_IsClassA(type);
    // If a native error was left pending during the call, Retrieve() rethrows it here and ret is
    // never returned. Every member below ends with this same check.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns in a new owning wrapper. A null other is sent
  /// as a zero pointer through spObject.getCPtr.
  /// </summary>
  public static new spImpostorFromSingleViewSettings SafeCast(spObject other) {
    spImpostorFromSingleViewSettings ret = new spImpostorFromSingleViewSettings(PelretorPINVOKE.spImpostorFromSingleViewSettings_SafeCast(spObject.getCPtr(other)), true);
    // The wrapper is added to swigObjectsOwned only after the exception check, so a wrapper built
    // before a thrown error is never registered.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }



  /// <summary>
  /// Returns the native validation result unchanged. No managed-side check is made on any value set
  /// through this class.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// A separate native call that returns a managed string. It reads from the same object that
  /// ValidateSettings checked.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Sets a value by name. The bool from native code is handed back without inspection, so a false
  /// result goes unnoticed unless the caller tests it.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Takes a double, whereas the typed property accessors further down take and return float.
  /// </summary>
  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Named getters pass the name unchanged. Beyond the returned value, the pending-exception throw
  /// is the only error signal.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Returns the native object's serialized form as a JSON string.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Passes the flag to native code and returns nothing, so only a pending-exception throw can
  /// report a failure.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// From here on, each typed property pairs one native setter with one native getter. The setters
  /// return no status, so a native-side error reaches the caller only as an exception.
  /// </summary>
  public void SetUseTightFitting(bool value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetUseTightFitting(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public bool GetUseTightFitting() {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetUseTightFitting(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The depth offset is forwarded as given, and managed code enforces no range or sign on it.
  /// </summary>
  public void SetTightFittingDepthOffset(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetTightFittingDepthOffset(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetTightFittingDepthOffset() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetTightFittingDepthOffset(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void SetTwoSided(bool value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetTwoSided(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public bool GetTwoSided() {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetTwoSided(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The array goes to native code as it stands, with no length check in managed code.
  /// </summary>
  public void SetViewDirection(float[] value_realInputDataPtr) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetViewDirection(swigCPtr, value_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// Wraps the native result in a new owning spRealData. Unlike SafeCast, this method does not add
  /// that wrapper to swigObjectsOwned, so its release depends on its own Dispose.
  /// </summary>
  public spRealData GetViewDirection() {
    spRealData ret = new spRealData(PelretorPINVOKE.spImpostorFromSingleViewSettings_GetViewDirection(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Writes a single axis of the view direction. Each component accessor is one native call
  /// followed by the pending-exception check.
  /// </summary>
  public void SetViewDirectionX(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetViewDirectionX(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetViewDirectionX() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetViewDirectionX(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void SetViewDirectionY(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetViewDirectionY(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetViewDirectionY() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetViewDirectionY(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void SetViewDirectionZ(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetViewDirectionZ(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetViewDirectionZ() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetViewDirectionZ(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Padding is forwarded unchanged, with no range check in managed code.
  /// </summary>
  public void SetTexCoordPadding(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetTexCoordPadding(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetTexCoordPadding() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetTexCoordPadding(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Only stores the flag. This wrapper imposes no order between this call and the calls that set
  /// the override center and radius.
  /// </summary>
  public void SetUseOverrideCenterAndRadius(bool value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetUseOverrideCenterAndRadius(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public bool GetUseOverrideCenterAndRadius() {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetUseOverrideCenterAndRadius(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The radius is passed as a float unchanged, with no sign or range check made here.
  /// </summary>
  public void SetOverrideRadius(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetOverrideRadius(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetOverrideRadius() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetOverrideRadius(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Handled like SetViewDirection: the array is passed to native code with no managed length
  /// check.
  /// </summary>
  public void SetOverrideCenter(float[] value_realInputDataPtr) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetOverrideCenter(swigCPtr, value_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// Like GetViewDirection, this returns an owning spRealData that is not registered in
  /// swigObjectsOwned.
  /// </summary>
  public spRealData GetOverrideCenter() {
    spRealData ret = new spRealData(PelretorPINVOKE.spImpostorFromSingleViewSettings_GetOverrideCenter(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Per-axis setters and getters for the override center. Each is one native call followed by the
  /// pending-exception check.
  /// </summary>
  public void SetOverrideCenterX(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetOverrideCenterX(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetOverrideCenterX() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetOverrideCenterX(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void SetOverrideCenterY(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetOverrideCenterY(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetOverrideCenterY() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetOverrideCenterY(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public void SetOverrideCenterZ(float value) {
    PelretorPINVOKE.spImpostorFromSingleViewSettings_SetOverrideCenterZ(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public float GetOverrideCenterZ() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewSettings_GetOverrideCenterZ(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

}

}
