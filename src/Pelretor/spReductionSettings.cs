/*
 * Wraps one native reduction-settings object so editor code can read and change it through typed
 * getters and setters and through parameter access by name. Each member passes swigCPtr to the
 * native entry point of the same name in the PINVOKE class. It then checks the pending-exception
 * slot and throws anything the native side recorded before the result is returned. Enum values
 * cross the boundary as int in both directions. Ownership of the native object is held in the
 * inherited swigCMemOwn flag: SafeCast creates owning instances and adds them to the shared
 * swigObjectsOwned collection, and Dispose locks that same collection, deletes the native object
 * at most once and then hands off to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

/// <summary>
/// Adds no managed state beyond its own native handle, so every value read here comes fresh from
/// the native object and every value written goes straight to it. Two wrappers around the same
/// pointer therefore always see each other's changes.
/// </summary>
public class spReductionSettings : spSettingsObject {
  /// <summary>
  /// Holds the pointer as given to the constructor, before the upcast, and every native call in
  /// this class uses it. Wrapping it in a HandleRef with this object as wrapper keeps the managed
  /// instance from being collected while a P/Invoke call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the pointer returned by the native upcast call, while this class keeps
  /// the original pointer, so base members and the members here each pass the form of the pointer
  /// that their own native functions expect. cMemoryOwn decides whether Dispose here will delete
  /// the native object.
  /// </summary>
  internal spReductionSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spReductionSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other bindings the handle to marshal for an instance. A null argument yields a HandleRef
  /// with IntPtr.Zero, so the native side receives a null pointer and no NullReferenceException is
  /// raised here.
  /// </summary>
  internal static HandleRef getCPtr(spReductionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object when this instance owns it, then always calls the base so it can
  /// release its own state. Both steps run inside one lock, so a concurrent SafeCast that registers
  /// an object cannot interleave with the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock object is the same collection that SafeCast adds to, which serializes disposal
    // against registration across threads.
    lock(IPelretor.swigObjectsOwned) {
      // Native deletion happens only on the explicit Dispose path. When disposing is false, this
      // override does nothing itself and leaves everything to base.Dispose.
      if (disposing) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a second Dispose call finds swigCMemOwn
          // false and skips deletion, so the native object is never deleted twice.
          swigCMemOwn = false;
          // A zero handle, for example from a SafeCast whose native call returned null, is not
          // passed to the native delete.
          if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spReductionSettings(swigCPtr);
          // Resetting to a zero handle makes later native calls on this instance receive a null
          // pointer instead of the address of freed memory.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
          }
      }
      // Runs whether or not this instance owned the native object and whatever the value of
      // disposing.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query that needs no instance. It takes a type name string and returns the native answer
  /// as is. A pending native exception replaces the result with a throw.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spReductionSettings_IsClassA(type);
    // This check follows every native call in the file. If the native side has recorded an error,
    // Retrieve takes it out of the slot and it is thrown, and the value already read is discarded.
    // Leaving the check out would let a failed call return a default value and would leave the
    // error pending, to be thrown by some later, unrelated call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result of casting other. A null argument becomes a zero pointer through
  /// spObject.getCPtr. A failed cast is not turned into null here: the wrapper is still created and
  /// holds whatever pointer the native call returned.
  /// </summary>
  public static spReductionSettings SafeCast(spObject other) {
    // The new wrapper is marked as owning its native object, so disposing it will delete that
    // object through delete_spReductionSettings.
    spReductionSettings ret = new spReductionSettings(PelretorPINVOKE.spReductionSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration comes after the exception check. When the native cast throws, the wrapper
    // already built is never added to swigObjectsOwned and is simply abandoned.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native verdict unchanged. A false result does not throw; only a native error
  /// recorded during the call does.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spReductionSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a string from the native object. Nothing here ties it to a particular earlier call, so
  /// the text is whatever the native side holds at the moment of the call.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spReductionSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The generic setters select a parameter by its name string instead of a dedicated method. Each
  /// returns the native bool unchanged, so a false result is reported to the caller and not thrown.
  /// Pick the overload whose value type matches the native parameter.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spReductionSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int and uint overloads reach different native functions. The same bits mean different
  /// values: passing (uint)-1 through SetUIntParameter sends 4294967295, while SetIntParameter
  /// sends -1.
  /// </summary>
  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spReductionSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spReductionSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value crosses as a C# double with no conversion. Only the dedicated float setters below
  /// narrow to float.
  /// </summary>
  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spReductionSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both strings are marshalled by the P/Invoke declaration. Neither name nor value is checked
  /// here for null or empty before the call.
  /// </summary>
  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spReductionSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The generic getters return whatever the native function hands back for that name. Whether an
  /// unknown name produces a default value or a pending exception is decided on the native side;
  /// only the exception reaches the caller as an error.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spReductionSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spReductionSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spReductionSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spReductionSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new managed string built from the native result, so later changes to the parameter
  /// do not alter a string already returned.
  /// </summary>
  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spReductionSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serializes through the native object and returns the text as is. Any parsing or round-trip
  /// behaviour lies outside this class.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spReductionSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to the native object and returns nothing. Only a pending native
  /// exception signals failure.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spReductionSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the stop condition and four enable flags in one native call. The enum is cast to int and
  /// the native side receives its raw number, so a cast value with no matching member is still
  /// sent.
  /// </summary>
  public void SetReductionTargets(EStopCondition stopCondition, bool useTriangleRatio, bool useTriangleCount, bool useMaxDeviation, bool useOnScreenSize) {
    // Argument order matters: the four bools are positional, and swapping two of them sends each
    // flag to the wrong target without any compile error.
    PelretorPINVOKE.spReductionSettings_SetReductionTargets(swigCPtr, (int)stopCondition, useTriangleRatio, useTriangleCount, useMaxDeviation, useOnScreenSize);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single-flag setters below change one target flag through its own native call. The numeric
  /// targets are set separately, so enabling a flag and giving it a value take two calls, in either
  /// order.
  /// </summary>
  public void SetReductionTargetTriangleRatioEnabled(bool value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetTriangleRatioEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReductionTargetTriangleRatioEnabled() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetReductionTargetTriangleRatioEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReductionTargetTriangleCountEnabled(bool value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetTriangleCountEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReductionTargetTriangleCountEnabled() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetReductionTargetTriangleCountEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReductionTargetMaxDeviationEnabled(bool value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetMaxDeviationEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReductionTargetMaxDeviationEnabled() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetReductionTargetMaxDeviationEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReductionTargetOnScreenSizeEnabled(bool value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetOnScreenSizeEnabled(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReductionTargetOnScreenSizeEnabled() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetReductionTargetOnScreenSizeEnabled(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int. The managed side makes no check that the value is a
  /// defined member.
  /// </summary>
  public void SetReductionTargetStopCondition(EStopCondition value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetStopCondition(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EStopCondition GetReductionTargetStopCondition() {
    // Casting the native int to the enum always succeeds in C#: if the native side returned 7 and
    // no member had the value 7, ret would hold 7 and Enum.IsDefined would report false.
    EStopCondition ret = (EStopCondition)PelretorPINVOKE.spReductionSettings_GetReductionTargetStopCondition(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same int round trip as the stop condition. The getter casts the native int back without
  /// checking range.
  /// </summary>
  public void SetReductionHeuristics(EReductionHeuristics value) {
    PelretorPINVOKE.spReductionSettings_SetReductionHeuristics(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EReductionHeuristics GetReductionHeuristics() {
    EReductionHeuristics ret = (EReductionHeuristics)PelretorPINVOKE.spReductionSettings_GetReductionHeuristics(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float goes to the native side unchanged. NaN, infinities and values outside any expected
  /// ratio range are not filtered here, so only a native exception would reject them.
  /// </summary>
  public void SetReductionTargetTriangleRatio(float value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetTriangleRatio(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetReductionTargetTriangleRatio() {
    float ret = PelretorPINVOKE.spReductionSettings_GetReductionTargetTriangleRatio(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As a uint the count cannot be negative. The range is 0 to 4294967295, and a negative int has
  /// to be cast explicitly to reach this method, which turns -1 into 4294967295.
  /// </summary>
  public void SetReductionTargetTriangleCount(uint value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetTriangleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetReductionTargetTriangleCount() {
    uint ret = PelretorPINVOKE.spReductionSettings_GetReductionTargetTriangleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unchecked float forwarding as the ratio setter. Validation, if any, happens in the native
  /// code.
  /// </summary>
  public void SetReductionTargetMaxDeviation(float value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetMaxDeviation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetReductionTargetMaxDeviation() {
    float ret = PelretorPINVOKE.spReductionSettings_GetReductionTargetMaxDeviation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a uint, like the triangle count, so only non-negative sizes can be expressed without an
  /// explicit cast.
  /// </summary>
  public void SetReductionTargetOnScreenSize(uint value) {
    PelretorPINVOKE.spReductionSettings_SetReductionTargetOnScreenSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetReductionTargetOnScreenSize() {
    uint ret = PelretorPINVOKE.spReductionSettings_GetReductionTargetOnScreenSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each importance weight from here to the skinning pair is a separate float sent to and read
  /// from the native object. Setting one weight does not touch the others through this class.
  /// </summary>
  public void SetGeometryImportance(float value) {
    PelretorPINVOKE.spReductionSettings_SetGeometryImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetGeometryImportance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetGeometryImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaterialImportance(float value) {
    PelretorPINVOKE.spReductionSettings_SetMaterialImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMaterialImportance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetMaterialImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureImportance(float value) {
    PelretorPINVOKE.spReductionSettings_SetTextureImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetTextureImportance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetTextureImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShadingImportance(float value) {
    PelretorPINVOKE.spReductionSettings_SetShadingImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetShadingImportance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetShadingImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGroupImportance(float value) {
    PelretorPINVOKE.spReductionSettings_SetGroupImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetGroupImportance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetGroupImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertexColorImportance(float value) {
    PelretorPINVOKE.spReductionSettings_SetVertexColorImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetVertexColorImportance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetVertexColorImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEdgeSetImportance(float value) {
    PelretorPINVOKE.spReductionSettings_SetEdgeSetImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetEdgeSetImportance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetEdgeSetImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last of the importance pairs. Its getter returns the native float as stored, with no rounding
  /// or clamping on the managed side.
  /// </summary>
  public void SetSkinningImportance(float value) {
    PelretorPINVOKE.spReductionSettings_SetSkinningImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSkinningImportance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetSkinningImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This flag and the generate-geomorph-data flag further down reach different native functions.
  /// Setting one through this wrapper does not set the other.
  /// </summary>
  public void SetCreateGeomorphGeometry(bool value) {
    PelretorPINVOKE.spReductionSettings_SetCreateGeomorphGeometry(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCreateGeomorphGeometry() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetCreateGeomorphGeometry(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAllowDegenerateTexCoords(bool value) {
    PelretorPINVOKE.spReductionSettings_SetAllowDegenerateTexCoords(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetAllowDegenerateTexCoords() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetAllowDegenerateTexCoords(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The symmetry group is spread over separate calls: flags, axis, offset and tolerance. This
  /// class does not enforce any order among them, and each call takes effect on the native object
  /// at once.
  /// </summary>
  public void SetKeepSymmetry(bool value) {
    PelretorPINVOKE.spReductionSettings_SetKeepSymmetry(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetKeepSymmetry() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetKeepSymmetry(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain bool pair. Any interplay with the explicit axis and offset settings is handled in the
  /// native code, not here.
  /// </summary>
  public void SetUseAutomaticSymmetryDetection(bool value) {
    PelretorPINVOKE.spReductionSettings_SetUseAutomaticSymmetryDetection(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseAutomaticSymmetryDetection() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetUseAutomaticSymmetryDetection(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseSymmetryQuadRetriangulator(bool value) {
    PelretorPINVOKE.spReductionSettings_SetUseSymmetryQuadRetriangulator(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseSymmetryQuadRetriangulator() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetUseSymmetryQuadRetriangulator(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The axis enum crosses as int. A value cast from an arbitrary int is sent unchanged.
  /// </summary>
  public void SetSymmetryAxis(ESymmetryAxis value) {
    PelretorPINVOKE.spReductionSettings_SetSymmetryAxis(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An int from the native side that matches no ESymmetryAxis member still produces a value of the
  /// enum type, so switch statements over the result need a default branch.
  /// </summary>
  public ESymmetryAxis GetSymmetryAxis() {
    ESymmetryAxis ret = (ESymmetryAxis)PelretorPINVOKE.spReductionSettings_GetSymmetryAxis(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as float with no managed-side check, like the other float setters.
  /// </summary>
  public void SetSymmetryOffset(float value) {
    PelretorPINVOKE.spReductionSettings_SetSymmetryOffset(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSymmetryOffset() {
    float ret = PelretorPINVOKE.spReductionSettings_GetSymmetryOffset(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSymmetryDetectionTolerance(float value) {
    PelretorPINVOKE.spReductionSettings_SetSymmetryDetectionTolerance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSymmetryDetectionTolerance() {
    float ret = PelretorPINVOKE.spReductionSettings_GetSymmetryDetectionTolerance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same int-to-enum round trip as the other enum settings, with no range check in either
  /// direction.
  /// </summary>
  public void SetDataCreationPreferences(EDataCreationPreferences value) {
    PelretorPINVOKE.spReductionSettings_SetDataCreationPreferences(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDataCreationPreferences GetDataCreationPreferences() {
    EDataCreationPreferences ret = (EDataCreationPreferences)PelretorPINVOKE.spReductionSettings_GetDataCreationPreferences(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Independent of SetCreateGeomorphGeometry in this class. Each getter reports only its own
  /// native flag.
  /// </summary>
  public void SetGenerateGeomorphData(bool value) {
    PelretorPINVOKE.spReductionSettings_SetGenerateGeomorphData(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateGeomorphData() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetGenerateGeomorphData(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two move multipliers are separate float pairs, and neither setter reads or adjusts the
  /// other value.
  /// </summary>
  public void SetOutwardMoveMultiplier(float value) {
    PelretorPINVOKE.spReductionSettings_SetOutwardMoveMultiplier(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOutwardMoveMultiplier() {
    float ret = PelretorPINVOKE.spReductionSettings_GetOutwardMoveMultiplier(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInwardMoveMultiplier(float value) {
    PelretorPINVOKE.spReductionSettings_SetInwardMoveMultiplier(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetInwardMoveMultiplier() {
    float ret = PelretorPINVOKE.spReductionSettings_GetInwardMoveMultiplier(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enable flag and SetMaxEdgeLength below are separate calls. Setting a length does not
  /// switch the limit on through this class.
  /// </summary>
  public void SetLimitMaxEdgeLength(bool value) {
    PelretorPINVOKE.spReductionSettings_SetLimitMaxEdgeLength(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetLimitMaxEdgeLength() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetLimitMaxEdgeLength(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded as float with no managed-side check on sign or magnitude.
  /// </summary>
  public void SetMaxEdgeLength(float value) {
    PelretorPINVOKE.spReductionSettings_SetMaxEdgeLength(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMaxEdgeLength() {
    float ret = PelretorPINVOKE.spReductionSettings_GetMaxEdgeLength(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseHighQualityNormalCalculation(bool value) {
    PelretorPINVOKE.spReductionSettings_SetUseHighQualityNormalCalculation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseHighQualityNormalCalculation() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetUseHighQualityNormalCalculation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ID is a signed int, so negative values can be passed. Their meaning is decided natively.
  /// </summary>
  public void SetProcessSelectionSetID(int value) {
    PelretorPINVOKE.spReductionSettings_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProcessSelectionSetID() {
    int ret = PelretorPINVOKE.spReductionSettings_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ID and the name reach separate native setters. This class keeps no link between the two,
  /// and setting one does not clear the other.
  /// </summary>
  public void SetProcessSelectionSetName(string value) {
    PelretorPINVOKE.spReductionSettings_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spReductionSettings_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here to the quad-flag pair, each option is a plain bool with one native setter and one
  /// native getter and no managed state.
  /// </summary>
  public void SetMergeGeometries(bool value) {
    PelretorPINVOKE.spReductionSettings_SetMergeGeometries(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMergeGeometries() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetMergeGeometries(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the neighbouring flags, the value is stored only in the native object, so its getter
  /// reflects any change made through another wrapper of the same pointer.
  /// </summary>
  public void SetKeepUnprocessedSceneMeshes(bool value) {
    PelretorPINVOKE.spReductionSettings_SetKeepUnprocessedSceneMeshes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetKeepUnprocessedSceneMeshes() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetKeepUnprocessedSceneMeshes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLockGeometricBorder(bool value) {
    PelretorPINVOKE.spReductionSettings_SetLockGeometricBorder(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetLockGeometricBorder() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetLockGeometricBorder(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPreserveQuadFlags(bool value) {
    PelretorPINVOKE.spReductionSettings_SetPreserveQuadFlags(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetPreserveQuadFlags() {
    bool ret = PelretorPINVOKE.spReductionSettings_GetPreserveQuadFlags(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum sent as its underlying int, like the other enum setters in this class.
  /// </summary>
  public void SetReductionPerformanceMode(EReductionPerformanceMode value) {
    PelretorPINVOKE.spReductionSettings_SetReductionPerformanceMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned enum may hold a number with no named member, because the cast from the native int
  /// is unchecked.
  /// </summary>
  public EReductionPerformanceMode GetReductionPerformanceMode() {
    EReductionPerformanceMode ret = (EReductionPerformanceMode)PelretorPINVOKE.spReductionSettings_GetReductionPerformanceMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
