/*
 * Wraps a native foliage settings object so managed code can read and write it either through
 * typed getter and setter pairs or by parameter name, check it with ValidateSettings and
 * GetErrorString, and export it with ToJSON. Each public method forwards to one PelretorPINVOKE
 * entry point with this wrapper's handle and rethrows any exception the native side left pending.
 * The only native object handed back is the wrapper from SafeCast, which is owning and added to
 * IPelretor.swigObjectsOwned; Dispose releases the native object under a lock on that collection.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spFoliageSettings : spSettingsObject {
  /// <summary>
  /// Holds the unconverted native pointer; the base class receives the pointer after
  /// spFoliageSettings_SWIGUpcast.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base constructor and Dispose later consults swigCMemOwn before
  /// deleting; the HandleRef keeps this wrapper reachable during native calls that use it.
  /// </summary>
  internal spFoliageSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spFoliageSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so native calls receive a null pointer rather than the
  /// managed side throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spFoliageSettings obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      // Deletion happens only on an explicit dispose of an owning wrapper; ownership is cleared
      // before the delete so repeated Dispose calls do not free the native object twice.
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spFoliageSettings(swigCPtr);
        // The zeroed handle makes any later call through this disposed wrapper pass a null
        // pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs whether or not this class deleted anything, still inside the lock.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spFoliageSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the owning wrapper before the pending-exception check; if the check throws, that
  /// wrapper is not added to swigObjectsOwned.
  /// </summary>
  public static spFoliageSettings SafeCast(spObject other) {
    spFoliageSettings ret = new spFoliageSettings(PelretorPINVOKE.spFoliageSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// No validation happens on the managed side; the bool comes straight from native code.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spFoliageSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spFoliageSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based setters return the native bool; unlike spFlipbookPipeline's set, this one has
  /// no enum or from-string variant.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spFoliageSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spFoliageSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spFoliageSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spFoliageSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spFoliageSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getters return only the value with no status flag, so unlike the setters the return alone does
  /// not show whether the name was accepted.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spFoliageSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spFoliageSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spFoliageSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spFoliageSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spFoliageSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The JSON text is produced natively; the wrapper neither parses nor checks it.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spFoliageSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spFoliageSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed setters return void, so unlike the name-based ones they report nothing back except
  /// through a pending exception.
  /// </summary>
  public void SetSeparateTrunkAndFoliage(bool value) {
    PelretorPINVOKE.spFoliageSettings_SetSeparateTrunkAndFoliage(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSeparateTrunkAndFoliage() {
    bool ret = PelretorPINVOKE.spFoliageSettings_GetSeparateTrunkAndFoliage(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaintainLeafConnections(bool value) {
    PelretorPINVOKE.spFoliageSettings_SetMaintainLeafConnections(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMaintainLeafConnections() {
    bool ret = PelretorPINVOKE.spFoliageSettings_GetMaintainLeafConnections(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one string; any structure inside it is interpreted natively, not here.
  /// </summary>
  public void SetSeparateFoliageMaterials(string value) {
    PelretorPINVOKE.spFoliageSettings_SetSeparateFoliageMaterials(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSeparateFoliageMaterials() {
    string ret = PelretorPINVOKE.spFoliageSettings_GetSeparateFoliageMaterials(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// float values cross unchanged; no range check is made on this side, here or in the other ratio
  /// and threshold setters.
  /// </summary>
  public void SetSeparateFoliageTriangleRatio(float value) {
    PelretorPINVOKE.spFoliageSettings_SetSeparateFoliageTriangleRatio(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSeparateFoliageTriangleRatio() {
    float ret = PelretorPINVOKE.spFoliageSettings_GetSeparateFoliageTriangleRatio(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uint rules out a negative triangle threshold at compile time, while the area and size
  /// thresholds are floats and accept negatives or NaN on the managed side.
  /// </summary>
  public void SetSeparateFoliageTriangleThreshold(uint value) {
    PelretorPINVOKE.spFoliageSettings_SetSeparateFoliageTriangleThreshold(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetSeparateFoliageTriangleThreshold() {
    uint ret = PelretorPINVOKE.spFoliageSettings_GetSeparateFoliageTriangleThreshold(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSeparateFoliageAreaThreshold(float value) {
    PelretorPINVOKE.spFoliageSettings_SetSeparateFoliageAreaThreshold(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSeparateFoliageAreaThreshold() {
    float ret = PelretorPINVOKE.spFoliageSettings_GetSeparateFoliageAreaThreshold(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSeparateFoliageSizeThreshold(float value) {
    PelretorPINVOKE.spFoliageSettings_SetSeparateFoliageSizeThreshold(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSeparateFoliageSizeThreshold() {
    float ret = PelretorPINVOKE.spFoliageSettings_GetSeparateFoliageSizeThreshold(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sent as is; whatever range the native side expects is not enforced here.
  /// </summary>
  public void SetTrunkReductionRatio(float value) {
    PelretorPINVOKE.spFoliageSettings_SetTrunkReductionRatio(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetTrunkReductionRatio() {
    float ret = PelretorPINVOKE.spFoliageSettings_GetTrunkReductionRatio(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
