/*
 * Exposes the native displacement-caster settings object to managed code. Each instance method
 * forwards one get, set or query to PelretorPINVOKE through the stored native handle. It then
 * checks SWIGPendingException and rethrows anything the native call left pending before returning
 * its value. Wrappers come from the internal constructor or SafeCast, and owned ones are
 * registered in the shared IPelretor.swigObjectsOwned collection. Dispose runs under a lock on
 * that same collection, deletes the native object at most once, and then hands off to the base
 * class. Enum settings cross the boundary as int, and named parameters are read and written by
 * string through typed Set/Get pairs.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spDisplacementCasterSettings : spMaterialCasterSettings {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class is given the upcast pointer
  /// instead, so the two may differ. A zero handle here means the native object was deleted or
  /// never set.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast function together with the
  /// ownership flag, while this class keeps the unconverted pointer for its own calls. Wrapping the
  /// pointer in a HandleRef tied to this instance keeps the wrapper from being collected while a
  /// native call that uses it is still running.
  /// </summary>
  internal spDisplacementCasterSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spDisplacementCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so native functions taking this
  /// type receive a null pointer when callers pass null.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spDisplacementCasterSettings obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the explicit path (disposing true) frees native memory here; with disposing false nothing
  /// in this class is deleted and only the base is called.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock is taken on the shared ownership collection, so disposal of wrappers is serialized
    // on that one object.
    lock(IPelretor.swigObjectsOwned) { 
      if (disposing) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose call on the same wrapper
          // skips the delete and cannot free the native object twice.
          swigCMemOwn = false;
          if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spDisplacementCasterSettings(swigCPtr);
          // The handle is reset to zero after deletion; any later call on this wrapper passes a
          // null pointer to native code instead of the freed address.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
      // The base is called in every case, inside the lock, so it can release the state it holds
      // for the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A static query that takes a type name and needs no instance; its result is passed back
  /// unchanged unless a native exception is pending.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_IsClassA(type);
    // Native code cannot throw across the boundary, so it records a pending exception instead;
    // checking right after the call makes the error surface here, before the return value is used.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast function receives the other object's handle; a null argument becomes a zero
  /// handle through spObject.getCPtr.
  /// </summary>
  public static spDisplacementCasterSettings SafeCast(spObject other) {
    // The result is wrapped with ownership set to true, so disposing the returned wrapper runs the
    // delete path above on its pointer.
    spDisplacementCasterSettings ret = new spDisplacementCasterSettings(PelretorPINVOKE.spDisplacementCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration happens only after the pending-exception check, so a cast that raised a native
    // error throws before anything is added to the shared collection.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetMaterialChannel(string value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spDisplacementCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spDisplacementCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum values are sent as their underlying int, so the native side sees the numeric member
  /// value.
  /// </summary>
  public void SetOpacityChannelComponent(EColorComponent value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EColorComponent GetOpacityChannelComponent() {
    // The int from native code is cast straight back to the enum; C# allows this for any int, so a
    // value that matches no defined member comes back as an unnamed enum value rather than an
    // error.
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spDisplacementCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned value, so negative amounts cannot be expressed; 0 is passed through as is.
  /// </summary>
  public void SetDilation(uint value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spDisplacementCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputPixelFormat(EPixelFormat value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spDisplacementCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spDisplacementCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFillMode(EAtlasFillMode value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spDisplacementCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseMultisampling(bool value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spDisplacementCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spDisplacementCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native validation result as a bool; a false result is a normal return and does not
  /// throw unless a native exception is also pending.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spDisplacementCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Named-parameter setters return the native bool result instead of throwing, so callers must
  /// check it to learn whether the name and value were accepted.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Named getters return only the value, so the result alone gives no sign of whether the name was
  /// found.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spDisplacementCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spDisplacementCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spDisplacementCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spDisplacementCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever string native code produces for the current settings; nothing here parses or
  /// checks it.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spDisplacementCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag to the native object; this wrapper keeps no copy of it and does not check
  /// names itself.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-precision value passed unchanged; no range check is made on the managed side.
  /// </summary>
  public void SetDistanceScaling(float value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetDistanceScaling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDistanceScaling() {
    float ret = PelretorPINVOKE.spDisplacementCasterSettings_GetDistanceScaling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGenerateScalarDisplacement(bool value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetGenerateScalarDisplacement(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateScalarDisplacement() {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_GetGenerateScalarDisplacement(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGenerateTangentSpaceDisplacement(bool value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetGenerateTangentSpaceDisplacement(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateTangentSpaceDisplacement() {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_GetGenerateTangentSpaceDisplacement(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed int passed unchanged, so negative levels reach native code as they are.
  /// </summary>
  public void SetNormalMapTexCoordLevel(int value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetNormalMapTexCoordLevel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetNormalMapTexCoordLevel() {
    int ret = PelretorPINVOKE.spDisplacementCasterSettings_GetNormalMapTexCoordLevel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputToTessellatedAttributes(bool value) {
    PelretorPINVOKE.spDisplacementCasterSettings_SetOutputToTessellatedAttributes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOutputToTessellatedAttributes() {
    bool ret = PelretorPINVOKE.spDisplacementCasterSettings_GetOutputToTessellatedAttributes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new managed wrapper around the pointer returned by native code, marked as
  /// owned, so every wrapper returned here should be disposed by the caller.
  /// </summary>
  public spAttributeTessellationSamplingSettings GetAttributeTessellationSamplingSettings() {
    spAttributeTessellationSamplingSettings ret = new spAttributeTessellationSamplingSettings(PelretorPINVOKE.spDisplacementCasterSettings_GetAttributeTessellationSamplingSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Added to the shared collection only after the pending check succeeds, matching SafeCast.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
