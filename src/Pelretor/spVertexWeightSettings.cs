/*
 * Wraps a native vertex-weight settings object so managed code can read and change it through
 * calls into PelretorPINVOKE. Each instance keeps a handle typed for this class, while the base
 * class gets the upcast handle, so inherited members and the members here reach the same native
 * object through differently typed pointers. After every native call the code checks
 * SWIGPendingException, which turns an error recorded on the native side into a managed exception
 * before any result is returned. Instances made by SafeCast own their native object and are added
 * to IPelretor.swigObjectsOwned, and Dispose frees the native object under a lock on that same
 * collection.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spVertexWeightSettings : spSettingsObject {
  /// <summary>
  /// Handle typed for this class, kept apart from the base's upcast handle; Dispose sets it to zero
  /// once the native object is deleted, so later calls pass a zero handle instead of the freed
  /// address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr goes through SWIGUpcast for the base and is kept unchanged here; cMemoryOwn goes to the
  /// base and decides whether Dispose deletes the native object.
  /// </summary>
  internal spVertexWeightSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spVertexWeightSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the native handle of obj, or a zero handle when obj is null, so a null
  /// argument reaches native calls as a null pointer and does not throw a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spVertexWeightSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the shared owned-objects collection. The native object is deleted only
  /// when the wrapper is disposed explicitly and owns it. Clearing swigCMemOwn before the delete
  /// makes a second Dispose skip it. With disposing false, nothing is deleted here, and
  /// base.Dispose runs in both cases.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // A zero handle has no native object behind it, so the delete call is skipped for it.
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spVertexWeightSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static check sent to the native side with a type name string; it uses no instance or handle.
  /// </summary>
  public static bool IsClassA(String type) {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_IsClassA(type);
    // This pattern follows every native call: if the native side recorded an error during the
    // call, it is rethrown here as a managed exception and the returned value is discarded.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns for other's handle in a new wrapper that owns
  /// it; a null other is passed as a zero handle. The pending-exception check comes before
  /// registration, so a failed cast throws without adding the wrapper to swigObjectsOwned.
  /// </summary>
  public static spVertexWeightSettings SafeCast(spObject other) {
    spVertexWeightSettings ret = new spVertexWeightSettings(PelretorPINVOKE.spVertexWeightSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The result comes straight from the native side; no managed checks are made on the settings
  /// values.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String GetErrorString() {
    String ret = PelretorPINVOKE.spVertexWeightSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a setting by name and returns the native bool unchanged, so a false result is not turned
  /// into an exception here and callers must check it.
  /// </summary>
  public bool SetBoolParameter(String name, bool value) {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(String name, int value) {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(String name, uint value) {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(String name, double value) {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(String name, String value) {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads by name. The result for any name is whatever the native side returns, because no managed
  /// lookup or check is made.
  /// </summary>
  public bool GetBoolParameter(String name) {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(String name) {
    int ret = PelretorPINVOKE.spVertexWeightSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(String name) {
    uint ret = PelretorPINVOKE.spVertexWeightSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(String name) {
    double ret = PelretorPINVOKE.spVertexWeightSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String GetStringParameter(String name) {
    String ret = PelretorPINVOKE.spVertexWeightSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String ToJSON() {
    String ret = PelretorPINVOKE.spVertexWeightSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag to the native object only; nothing on the managed side reads it.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spVertexWeightSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUseVertexWeightsInReducer(bool value) {
    PelretorPINVOKE.spVertexWeightSettings_SetUseVertexWeightsInReducer(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseVertexWeightsInReducer() {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_GetUseVertexWeightsInReducer(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseVertexWeightsInTexcoordGenerator(bool value) {
    PelretorPINVOKE.spVertexWeightSettings_SetUseVertexWeightsInTexcoordGenerator(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseVertexWeightsInTexcoordGenerator() {
    bool ret = PelretorPINVOKE.spVertexWeightSettings_GetUseVertexWeightsInTexcoordGenerator(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name string is passed as given; null and empty values are not checked here.
  /// </summary>
  public void SetWeightsFromColorName(String value) {
    PelretorPINVOKE.spVertexWeightSettings_SetWeightsFromColorName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public String GetWeightsFromColorName() {
    String ret = PelretorPINVOKE.spVertexWeightSettings_GetWeightsFromColorName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The level is passed through with no managed range check, so negative values also reach the
  /// native side.
  /// </summary>
  public void SetWeightsFromColorLevel(int value) {
    PelretorPINVOKE.spVertexWeightSettings_SetWeightsFromColorLevel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetWeightsFromColorLevel() {
    int ret = PelretorPINVOKE.spVertexWeightSettings_GetWeightsFromColorLevel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int, so the native side receives the member's number, not
  /// its name.
  /// </summary>
  public void SetWeightsFromColorComponent(EColorComponent value) {
    PelretorPINVOKE.spVertexWeightSettings_SetWeightsFromColorComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast without a check; a number that matches no EColorComponent member still
  /// converts and is returned as an unnamed value.
  /// </summary>
  public EColorComponent GetWeightsFromColorComponent() {
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spVertexWeightSettings_GetWeightsFromColorComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a float, unlike SetDoubleParameter, so a double value is narrowed: for example 0.1 is
  /// stored as about 0.10000000149.
  /// </summary>
  public void SetWeightsFromColorMultiplier(float value) {
    PelretorPINVOKE.spVertexWeightSettings_SetWeightsFromColorMultiplier(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetWeightsFromColorMultiplier() {
    float ret = PelretorPINVOKE.spVertexWeightSettings_GetWeightsFromColorMultiplier(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the mode as its int, the same round trip used for the color component.
  /// </summary>
  public void SetWeightsFromColorMode(EWeightsFromColorMode value) {
    PelretorPINVOKE.spVertexWeightSettings_SetWeightsFromColorMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An int from the native side that matches no EWeightsFromColorMode member is still returned
  /// without error.
  /// </summary>
  public EWeightsFromColorMode GetWeightsFromColorMode() {
    EWeightsFromColorMode ret = (EWeightsFromColorMode)PelretorPINVOKE.spVertexWeightSettings_GetWeightsFromColorMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
