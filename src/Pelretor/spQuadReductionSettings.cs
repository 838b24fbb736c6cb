/*
 * Wraps one native quad-reduction settings object so managed code can read and change its values.
 * Each accessor forwards to a matching PelretorPINVOKE function with the stored native handle,
 * then rethrows any error the native call left pending. The class holds no setting values of its
 * own, only the native pointer, so every getter makes a fresh native call and no managed copy can
 * fall out of step. Options can be reached through typed setter and getter pairs or through the
 * name-based parameter methods. The whole object can also be checked with ValidateSettings or
 * turned into text with ToJSON. Lifetime follows the same ownership flag and shared lock as the
 * pipeline wrapper.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view over a single native settings object, with the native pointer as its only field.
/// </summary>
public class spQuadReductionSettings : spSettingsObject {
  /// <summary>
  /// Pointer to the native object as this derived type. It is set to a zero handle after the native
  /// object has been deleted in Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by spQuadReductionSettings_SWIGUpcast, and this
  /// class stores the unconverted one. cMemoryOwn decides whether Dispose may delete the native
  /// object.
  /// </summary>
  internal spQuadReductionSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spQuadReductionSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so a null settings argument reaches native code as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(spQuadReductionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposal locks IPelretor.swigObjectsOwned, the same list that owning wrappers are added to.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // The native object is deleted only when disposing is true and this wrapper owns it.
      // Clearing swigCMemOwn first means a repeated Dispose call skips the delete.
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spQuadReductionSettings(swigCPtr);
        // After this line, getCPtr hands out a null pointer for the disposed wrapper rather than
        // its old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always runs, inside the lock, whether or not this class deleted anything.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base class's static IsClassA with new. The type name is forwarded, and the native
  /// answer is returned.
  /// </summary>
  public new static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is always wrapped as owning and registered in swigObjectsOwned. A null other
  /// is passed as a null pointer by spObject.getCPtr.
  /// </summary>
  public static spQuadReductionSettings SafeCast(spObject other) {
    spQuadReductionSettings ret = new spQuadReductionSettings(PelretorPINVOKE.spQuadReductionSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native side's result as a bool. No managed code here inspects any of the values.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string comes straight from the native object without any formatting on the managed side.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spQuadReductionSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each name-based setter returns the native call's bool unchanged. There is no managed check of
  /// the name or the value's type.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The typed getters read a value by name. What comes back for an unknown name or a mismatched
  /// type is decided natively.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spQuadReductionSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spQuadReductionSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spQuadReductionSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spQuadReductionSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialization happens entirely on the native side, and the string is returned as it arrives.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spQuadReductionSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag. The effect on later name-based setter and getter calls is decided by
  /// the native object.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spQuadReductionSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the stop condition and four target switches in one native call, with stopCondition sent
  /// as its int value. The options named here also have their own setters below.
  /// </summary>
  public void SetReductionTargets(EStopCondition stopCondition, bool usePolygonRatio, bool usePolygonCount, bool useMaxDeviation, bool useOnScreenSize) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargets(swigCPtr, (int)stopCondition, usePolygonRatio, usePolygonCount, useMaxDeviation, useOnScreenSize);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each enable switch has its own setter and getter pair. The getter reads back from the native
  /// object, not from a managed field.
  /// </summary>
  public void SetReductionTargetPolygonRatioEnabled(bool value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetPolygonRatioEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReductionTargetPolygonRatioEnabled() {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetPolygonRatioEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReductionTargetPolygonCountEnabled(bool value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetPolygonCountEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReductionTargetPolygonCountEnabled() {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetPolygonCountEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReductionTargetMaxDeviationEnabled(bool value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetMaxDeviationEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReductionTargetMaxDeviationEnabled() {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetMaxDeviationEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReductionTargetOnScreenSizeEnabled(bool value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetOnScreenSizeEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReductionTargetOnScreenSizeEnabled() {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetOnScreenSizeEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value. C# does not stop an undefined number cast to EStopCondition
  /// from being passed here.
  /// </summary>
  public void SetReductionTargetStopCondition(EStopCondition value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetStopCondition(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cast from the native int is unchecked, so a number outside the defined EStopCondition
  /// members still comes back as that number.
  /// </summary>
  public EStopCondition GetReductionTargetStopCondition() {
    EStopCondition ret = (EStopCondition)PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetStopCondition(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no range check here: any float, including a negative value or NaN, reaches the native
  /// side unchanged.
  /// </summary>
  public void SetReductionTargetPolygonRatio(float value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetPolygonRatio(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetReductionTargetPolygonRatio() {
    float ret = PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetPolygonRatio(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because the parameter is uint, a negative count cannot be passed by accident. An explicit
  /// unchecked((uint)-1) would arrive as 4294967295.
  /// </summary>
  public void SetReductionTargetPolygonCount(uint value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetPolygonCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetReductionTargetPolygonCount() {
    uint ret = PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetPolygonCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as a float without a managed range check, like the polygon ratio.
  /// </summary>
  public void SetReductionTargetMaxDeviation(float value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetMaxDeviation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetReductionTargetMaxDeviation() {
    float ret = PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetMaxDeviation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned like the polygon count, so a size below zero cannot be expressed without an explicit
  /// cast.
  /// </summary>
  public void SetReductionTargetOnScreenSize(uint value) {
    PelretorPINVOKE.spQuadReductionSettings_SetReductionTargetOnScreenSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetReductionTargetOnScreenSize() {
    uint ret = PelretorPINVOKE.spQuadReductionSettings_GetReductionTargetOnScreenSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The welding switch is forwarded as a bool, and its getter reads it back natively.
  /// </summary>
  public void SetUseWelding(bool value) {
    PelretorPINVOKE.spQuadReductionSettings_SetUseWelding(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseWelding() {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_GetUseWelding(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The selection set can be given here by numeric ID or by name through
  /// SetProcessSelectionSetName. Each setter forwards its own value unchanged.
  /// </summary>
  public void SetProcessSelectionSetID(int value) {
    PelretorPINVOKE.spQuadReductionSettings_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProcessSelectionSetID() {
    int ret = PelretorPINVOKE.spQuadReductionSettings_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is passed as a string to the native side. No managed check ties it to the ID set
  /// above.
  /// </summary>
  public void SetProcessSelectionSetName(string value) {
    PelretorPINVOKE.spQuadReductionSettings_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spQuadReductionSettings_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The merge switch is stored natively, and GetMergeGeometries reads it back from there.
  /// </summary>
  public void SetMergeGeometries(bool value) {
    PelretorPINVOKE.spQuadReductionSettings_SetMergeGeometries(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMergeGeometries() {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_GetMergeGeometries(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The last switch is forwarded the same way: a bool in, a native read on the getter.
  /// </summary>
  public void SetKeepUnprocessedSceneMeshes(bool value) {
    PelretorPINVOKE.spQuadReductionSettings_SetKeepUnprocessedSceneMeshes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetKeepUnprocessedSceneMeshes() {
    bool ret = PelretorPINVOKE.spQuadReductionSettings_GetKeepUnprocessedSceneMeshes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
