/*
 * Wraps a native settings object for reducing dense meshes: an on-screen size and a maximum
 * deviation, each with its own enable flag, plus a stop condition and the name of a selection set
 * to process. Values can be set through typed accessors or by name through the Set*Parameter and
 * Get*Parameter pairs. ValidateSettings, GetErrorString and ToJSON read back the object as a
 * whole. Every member passes swigCPtr to native code and throws any pending native error before it
 * returns. Nothing is cached in managed code, so each getter reflects the current native state.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Derives from spSettingsObject, so the base class gets the pointer returned by
/// spHighDensityMeshReductionSettings_SWIGUpcast, not the raw cPtr.
/// </summary>
public class spHighDensityMeshReductionSettings : spSettingsObject {
  private HandleRef swigCPtr;

  internal spHighDensityMeshReductionSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spHighDensityMeshReductionSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spHighDensityMeshReductionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Same guarded release as the other wrappers: it runs under the shared lock, deletes natively
    // only when disposing with ownership, and zeroes swigCPtr so a repeat call is a no-op here.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) {
            PelretorPINVOKE.delete_spHighDensityMeshReductionSettings(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spHighDensityMeshReductionSettings SafeCast(spObject other) {
    // Owning wrapper, added to swigObjectsOwned only after the pending-error check passes.
    spHighDensityMeshReductionSettings ret = new spHighDensityMeshReductionSettings(PelretorPINVOKE.spHighDensityMeshReductionSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool ValidateSettings() {
    // The bool is computed in native code from the current settings. GetErrorString reads a string
    // from the same native object.
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetBoolParameter(string name, bool value) {
    // The native bool result is returned as is. A false result does not become an exception; only
    // a pending native error throws.
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    // value stays uint across the call, so managed code does no sign conversion. GetUIntParameter
    // returns it the same way.
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    // Returns whatever native code gives for the name. There is no managed fallback value and no
    // managed check that the name exists.
    int ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    // Passed straight to native code. How it affects the by-name setters and getters is decided
    // there.
    PelretorPINVOKE.spHighDensityMeshReductionSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOnScreenSizeEnabled(bool value) {
    // The enable flag and the value use separate native entry points, so setting SetOnScreenSize
    // does not change this flag.
    PelretorPINVOKE.spHighDensityMeshReductionSettings_SetOnScreenSizeEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnScreenSizeEnabled() {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetOnScreenSizeEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnScreenSize(int value) {
    // The int goes to native code with no managed range check.
    PelretorPINVOKE.spHighDensityMeshReductionSettings_SetOnScreenSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetOnScreenSize() {
    int ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetOnScreenSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaxDeviationEnabled(bool value) {
    PelretorPINVOKE.spHighDensityMeshReductionSettings_SetMaxDeviationEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMaxDeviationEnabled() {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetMaxDeviationEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaxDeviation(float value) {
    // Takes a float, unlike the double used by SetDoubleParameter and GetDoubleParameter.
    PelretorPINVOKE.spHighDensityMeshReductionSettings_SetMaxDeviation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMaxDeviation() {
    float ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetMaxDeviation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStopCondition(EStopCondition value) {
    // The enum crosses as its int value.
    PelretorPINVOKE.spHighDensityMeshReductionSettings_SetStopCondition(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EStopCondition GetStopCondition() {
    // Cast from int with no range check, so an unnamed native value comes back as is.
    EStopCondition ret = (EStopCondition)PelretorPINVOKE.spHighDensityMeshReductionSettings_GetStopCondition(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProcessSelectionSetName(string value) {
    // The name is passed as given, with no managed check for null or empty strings.
    PelretorPINVOKE.spHighDensityMeshReductionSettings_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spHighDensityMeshReductionSettings_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
