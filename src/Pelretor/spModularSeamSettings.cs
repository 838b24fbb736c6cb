/*
 * Wraps a native modular-seam settings object derived from spSettingsObject. Values can be set
 * through typed accessors (seams object, reduction ratio, max deviation, stop condition, target
 * flag) or by name through the generic Set and Get parameter calls. Both routes pass the same
 * swigCPtr, because the wrapper keeps nothing but that handle. ValidateSettings, GetErrorString
 * and ToJSON read from the same native instance. Each call rethrows any exception the native side
 * left pending.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spModularSeamSettings : spSettingsObject {
  /// <summary>
  /// Handle to the native object as this derived type; the spSettingsObject base receives the
  /// upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer after SWIG's upcast, while this class keeps the original. cMemoryOwn
  /// decides which side frees the native object.
  /// </summary>
  internal spModularSeamSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spModularSeamSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing null where this type is expected sends a null pointer
  /// to native code.
  /// </summary>
  internal static HandleRef getCPtr(spModularSeamSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holding the owned-objects lock keeps disposal from interleaving with registration. The
  /// ownership flag is cleared first, so a repeated call or a non-disposing call never reaches the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spModularSeamSettings(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spModularSeamSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spModularSeamSettings SafeCast(spObject other) {
    spModularSeamSettings ret = new spModularSeamSettings(PelretorPINVOKE.spModularSeamSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The bool is returned as-is; a false result does not throw here, so callers must check it.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spModularSeamSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The text comes from native code at call time; this wrapper caches no error state.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spModularSeamSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each named setter returns the native bool instead of throwing, so whatever native code reports
  /// as a failure shows up only in that return value unless a pending exception is also set.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spModularSeamSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spModularSeamSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spModularSeamSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spModularSeamSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spModularSeamSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The named getters return a bare value with no success flag, so the result alone does not tell
  /// whether the name was recognised.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spModularSeamSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spModularSeamSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spModularSeamSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spModularSeamSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spModularSeamSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialises native state at call time; nothing is cached in the wrapper.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spModularSeamSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a flag held only in the native instance; the wrapper stores no copy.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spModularSeamSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle is passed and no managed reference to modularSeams is kept. Null becomes a
  /// zero handle.
  /// </summary>
  public void SetModularSeams(spModularSeams modularSeams) {
    PelretorPINVOKE.spModularSeamSettings_SetModularSeams(swigCPtr, spModularSeams.getCPtr(modularSeams));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper on every call. It is a different managed object from the one
  /// given to SetModularSeams, even if both wrap the same native seams.
  /// </summary>
  public spModularSeams GetModularSeams() {
    spModularSeams ret = new spModularSeams(PelretorPINVOKE.spModularSeamSettings_GetModularSeams(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The ratio reaches native code unchanged; managed code checks no range.
  /// </summary>
  public void SetReductionRatio(float reductionRatio) {
    PelretorPINVOKE.spModularSeamSettings_SetReductionRatio(swigCPtr, reductionRatio);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetReductionRatio() {
    float ret = PelretorPINVOKE.spModularSeamSettings_GetReductionRatio(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaxDeviation(float maxDeviation) {
    PelretorPINVOKE.spModularSeamSettings_SetMaxDeviation(swigCPtr, maxDeviation);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMaxDeviation() {
    float ret = PelretorPINVOKE.spModularSeamSettings_GetMaxDeviation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed as its int value without a check that it is a named member.
  /// </summary>
  public void SetStopCondition(EStopCondition value) {
    PelretorPINVOKE.spModularSeamSettings_SetStopCondition(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cast from the native int succeeds even for values with no named member.
  /// </summary>
  public EStopCondition GetStopCondition() {
    EStopCondition ret = (EStopCondition)PelretorPINVOKE.spModularSeamSettings_GetStopCondition(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored only in the native instance, like every other setting here.
  /// </summary>
  public void SetUseReductionSettingsTargets(bool value) {
    PelretorPINVOKE.spModularSeamSettings_SetUseReductionSettingsTargets(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseReductionSettingsTargets() {
    bool ret = PelretorPINVOKE.spModularSeamSettings_GetUseReductionSettingsTargets(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
