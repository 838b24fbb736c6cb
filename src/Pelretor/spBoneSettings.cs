/*
 * Wraps one native bone-settings object so editor code can choose how a skeleton is reduced. It
 * covers which reduction targets are enabled and their values, the stop condition, a per-vertex
 * bone limit, and the selection sets of bones to lock or remove. Each public method forwards the
 * wrapper's native handle to its PelretorPINVOKE counterpart. If the native side left an exception
 * pending, the method throws it instead of returning. Enum values cross as ints in both
 * directions. Only an owning wrapper deletes its native object, and only on Dispose with disposing
 * true, as in the repair-settings wrapper.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spBoneSettings : spSettingsObject {
  /// <summary>
  /// Pointer as this derived type; the base class holds the upcast form, and every call in this
  /// class uses this one.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The upcast pointer goes to spSettingsObject and the raw one is stored here; cMemoryOwn true
  /// hands deletion of the native object to this wrapper.
  /// </summary>
  internal spBoneSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spBoneSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Lets native calls accept a null wrapper: it becomes a zero handle rather than a dereference of
  /// null.
  /// </summary>
  internal static HandleRef getCPtr(spBoneSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks IPelretor.swigObjectsOwned so disposal does not interleave with other code holding that
  /// lock; with disposing false nothing native is deleted here and control goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Clearing ownership first means repeated Dispose calls reach the delete at most once.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spBoneSettings(swigCPtr);
          // After disposal the handle is zero, so further calls send a null pointer to the native
          // side.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query on a type name; no native object of this class is needed.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spBoneSettings_IsClassA(type);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast result is wrapped as owned, so disposing it deletes that native object; a null
  /// other becomes a zero handle before the cast.
  /// </summary>
  public static spBoneSettings SafeCast(spObject other) {
    spBoneSettings ret = new spBoneSettings(PelretorPINVOKE.spBoneSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration happens only after the pending check passes; when the cast call fails the new
    // wrapper is left unregistered and the exception propagates.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spBoneSettings_ValidateSettings(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads text from the native object; ValidateSettings and this are independent calls on the same
  /// handle.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spBoneSettings_GetErrorString(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Generic setters address a parameter by name and return the native bool as is, for each of the
  /// five value types.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spBoneSettings_SetBoolParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spBoneSettings_SetIntParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spBoneSettings_SetUIntParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spBoneSettings_SetDoubleParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spBoneSettings_SetStringParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Generic getters return whatever the native side gives for the name; a failure surfaces only as
  /// a thrown pending exception, never as a special return value from this wrapper.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spBoneSettings_GetBoolParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spBoneSettings_GetIntParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spBoneSettings_GetUIntParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spBoneSettings_GetDoubleParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spBoneSettings_GetStringParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serializes the native object's state to JSON text on the native side.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spBoneSettings_ToJSON(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spBoneSettings_SetValidateParameterNames(swigCPtr, validate);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One native call carries the stop condition, converted to its underlying int, followed by four
  /// flags in the order ratio, count, max deviation, on-screen size. The flags are all bool, so
  /// swapping two arguments compiles but sets the wrong targets; keep the order matched to the
  /// parameter names.
  /// </summary>
  public void SetBoneReductionTargets(EStopCondition stopCondition, bool useBoneRatio, bool useBoneCount, bool useMaxDeviation, bool useOnScreenSize) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargets(swigCPtr, (int)stopCondition, useBoneRatio, useBoneCount, useMaxDeviation, useOnScreenSize);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each target has its own enable setter and getter pair, each a separate native call with its
  /// own pending check.
  /// </summary>
  public void SetBoneReductionTargetBoneRatioEnabled(bool value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetBoneRatioEnabled(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBoneReductionTargetBoneRatioEnabled() {
    bool ret = PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetBoneRatioEnabled(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoneReductionTargetBoneCountEnabled(bool value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetBoneCountEnabled(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBoneReductionTargetBoneCountEnabled() {
    bool ret = PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetBoneCountEnabled(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoneReductionTargetMaxDeviationEnabled(bool value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetMaxDeviationEnabled(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBoneReductionTargetMaxDeviationEnabled() {
    bool ret = PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetMaxDeviationEnabled(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoneReductionTargetOnScreenSizeEnabled(bool value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetOnScreenSizeEnabled(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBoneReductionTargetOnScreenSizeEnabled() {
    bool ret = PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetOnScreenSizeEnabled(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int before crossing to native code; GetBoneReductionTargetStopCondition
  /// casts the int back.
  /// </summary>
  public void SetBoneReductionTargetStopCondition(EStopCondition value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetStopCondition(swigCPtr, (int)value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EStopCondition GetBoneReductionTargetStopCondition() {
    // C# allows casting any int to an enum, so a native value with no matching EStopCondition
    // member is returned as is, without an exception here.
    EStopCondition ret = (EStopCondition)PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetStopCondition(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float ratio is passed without range checks in this wrapper, so any value, including
  /// negatives or values above 1, reaches the native side.
  /// </summary>
  public void SetBoneReductionTargetBoneRatio(float value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetBoneRatio(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetBoneReductionTargetBoneRatio() {
    float ret = PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetBoneRatio(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uint bone count: a negative int needs an explicit cast, and unchecked -1 arrives as
  /// 4294967295.
  /// </summary>
  public void SetBoneReductionTargetBoneCount(uint value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetBoneCount(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetBoneReductionTargetBoneCount() {
    uint ret = PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetBoneCount(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No clamping on the managed side; the float goes to native code unchanged.
  /// </summary>
  public void SetBoneReductionTargetMaxDeviation(float value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetMaxDeviation(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetBoneReductionTargetMaxDeviation() {
    float ret = PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetMaxDeviation(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// On-screen size is a uint, so a size computed as int, such as 512, must be cast; values above
  /// int.MaxValue up to 4294967295 are still representable here.
  /// </summary>
  public void SetBoneReductionTargetOnScreenSize(uint value) {
    PelretorPINVOKE.spBoneSettings_SetBoneReductionTargetOnScreenSize(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetBoneReductionTargetOnScreenSize() {
    uint ret = PelretorPINVOKE.spBoneSettings_GetBoneReductionTargetOnScreenSize(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No lower or upper bound is checked in this wrapper; zero is passed through like any other
  /// value.
  /// </summary>
  public void SetMaxBonePerVertex(uint value) {
    PelretorPINVOKE.spBoneSettings_SetMaxBonePerVertex(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMaxBonePerVertex() {
    uint ret = PelretorPINVOKE.spBoneSettings_GetMaxBonePerVertex(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RemoveUnusedBones, LimitBonesPerVertex and UseBoneReducer are plain bool toggles, each sent by
  /// its own native call.
  /// </summary>
  public void SetRemoveUnusedBones(bool value) {
    PelretorPINVOKE.spBoneSettings_SetRemoveUnusedBones(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetRemoveUnusedBones() {
    bool ret = PelretorPINVOKE.spBoneSettings_GetRemoveUnusedBones(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The limit flag and the count set by SetMaxBonePerVertex are separate native calls, so setting
  /// one does not change the other from this side.
  /// </summary>
  public void SetLimitBonesPerVertex(bool value) {
    PelretorPINVOKE.spBoneSettings_SetLimitBonesPerVertex(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetLimitBonesPerVertex() {
    bool ret = PelretorPINVOKE.spBoneSettings_GetLimitBonesPerVertex(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseBoneReducer(bool value) {
    PelretorPINVOKE.spBoneSettings_SetUseBoneReducer(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseBoneReducer() {
    bool ret = PelretorPINVOKE.spBoneSettings_GetUseBoneReducer(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lock set can be named by int ID or by string name through separate setters; this wrapper
  /// does not relate one to the other, and a negative ID passes through unchanged.
  /// </summary>
  public void SetLockBoneSelectionSetID(int value) {
    PelretorPINVOKE.spBoneSettings_SetLockBoneSelectionSetID(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetLockBoneSelectionSetID() {
    int ret = PelretorPINVOKE.spBoneSettings_GetLockBoneSelectionSetID(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is passed to native code as given; no trimming or empty check happens here.
  /// </summary>
  public void SetLockBoneSelectionSetName(string value) {
    PelretorPINVOKE.spBoneSettings_SetLockBoneSelectionSetName(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetLockBoneSelectionSetName() {
    string ret = PelretorPINVOKE.spBoneSettings_GetLockBoneSelectionSetName(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The remove set mirrors the lock set: an int ID setter and a string name setter, each with a
  /// getter.
  /// </summary>
  public void SetRemoveBoneSelectionSetID(int value) {
    PelretorPINVOKE.spBoneSettings_SetRemoveBoneSelectionSetID(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetRemoveBoneSelectionSetID() {
    int ret = PelretorPINVOKE.spBoneSettings_GetRemoveBoneSelectionSetID(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRemoveBoneSelectionSetName(string value) {
    PelretorPINVOKE.spBoneSettings_SetRemoveBoneSelectionSetName(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every getter here, the value is read fresh from the native object on each call, with
  /// nothing cached in the wrapper.
  /// </summary>
  public string GetRemoveBoneSelectionSetName() {
    string ret = PelretorPINVOKE.spBoneSettings_GetRemoveBoneSelectionSetName(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
