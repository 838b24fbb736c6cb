/*
 * Exposes a native settings object in two ways: by name through typed Set/Get parameter pairs, and
 * through typed accessors for impostor type and process selection set. It also has
 * ValidateSettings, GetErrorString, ToJSON and getters for the billboard cloud, flipbook and
 * single-view sub-settings. Each call forwards this object's handle to PelretorPINVOKE and
 * rethrows any pending native exception before returning. Sub-settings getters return new owning
 * wrappers registered in IPelretor.swigObjectsOwned, so each one is disposed on its own,
 * separately from this object.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spImpostorSettings : spSettingsObject {
  /// <summary>
  /// Handle typed as this class; the spSettingsObject base holds the upcast handle to the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for deleting the native object on Dispose;
  /// HandleRef keeps the wrapper alive for the duration of each native call.
  /// </summary>
  internal spImpostorSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spImpostorSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed to native calls without a managed
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(spImpostorSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the lock on IPelretor.swigObjectsOwned while releasing. The native delete happens only
  /// when disposing is true and ownership is still held; the base Dispose always runs afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // The flag is cleared first so a repeated Dispose cannot delete the same native object
          // twice.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spImpostorSettings(swigCPtr);
          // Leaves a zero handle, so later calls on this wrapper pass a null pointer rather than
          // the freed address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spImpostorSettings_IsClassA(type);
    // Rethrows, as a managed exception, the error the native side stored during the call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spImpostorSettings SafeCast(spObject other) {
    // Always builds a new owning wrapper from the native cast result and registers it, whatever
    // other was.
    spImpostorSettings ret = new spImpostorSettings(PelretorPINVOKE.spImpostorSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool ValidateSettings() {
    // The bool comes straight from native code; this wrapper adds no validation of its own.
    bool ret = PelretorPINVOKE.spImpostorSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spImpostorSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetBoolParameter(string name, bool value) {
    // Name and value go to native code as given. A false result is returned rather than thrown, so
    // callers must check it; only a pending native exception throws.
    bool ret = PelretorPINVOKE.spImpostorSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spImpostorSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spImpostorSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spImpostorSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spImpostorSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    // The native value is returned as is. This wrapper makes no check that would tell an unknown
    // name apart from a stored false.
    bool ret = PelretorPINVOKE.spImpostorSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spImpostorSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spImpostorSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spImpostorSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    // The native string is marshalled into a new managed string on every call.
    string ret = PelretorPINVOKE.spImpostorSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spImpostorSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spImpostorSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetImpostorType(EImpostorType value) {
    // The enum is sent as its underlying int, so a cast value with no named member is forwarded
    // unchanged.
    PelretorPINVOKE.spImpostorSettings_SetImpostorType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImpostorType GetImpostorType() {
    // The native int is cast back to EImpostorType without a range check.
    EImpostorType ret = (EImpostorType)PelretorPINVOKE.spImpostorSettings_GetImpostorType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProcessSelectionSetID(int value) {
    // The ID and the name (just below) use separate native setters; how the two interact is
    // decided natively.
    PelretorPINVOKE.spImpostorSettings_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProcessSelectionSetID() {
    int ret = PelretorPINVOKE.spImpostorSettings_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProcessSelectionSetName(string value) {
    PelretorPINVOKE.spImpostorSettings_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spImpostorSettings_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spBillboardCloudSettings GetBillboardCloudSettings() {
    // Each call creates and registers a fresh owning wrapper, so repeated calls return distinct
    // managed objects over the native sub-settings.
    spBillboardCloudSettings ret = new spBillboardCloudSettings(PelretorPINVOKE.spImpostorSettings_GetBillboardCloudSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spFlipbookSettings GetFlipbookSettings() {
    spFlipbookSettings ret = new spFlipbookSettings(PelretorPINVOKE.spImpostorSettings_GetFlipbookSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spImpostorFromSingleViewSettings GetImpostorFromSingleViewSettings() {
    spImpostorFromSingleViewSettings ret = new spImpostorFromSingleViewSettings(PelretorPINVOKE.spImpostorSettings_GetImpostorFromSingleViewSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
