/*
 * Wraps the native settings object that controls an ambient-occlusion bake: material and opacity
 * channel names, dilation, output pixel and file formats, dithering, fill mode, multisampling,
 * rays per pixel, falloff, multiplier and two occlusion-mode flags. Every typed setter or getter
 * forwards to a PelretorPINVOKE entry point and rethrows any pending native error. Enum values
 * cross the boundary as plain ints. Untyped access goes through Set/Get*Parameter by name string,
 * with SetValidateParameterNames and ValidateSettings to check them on the native side. Lifetime
 * follows the same pattern as the caster: an owning flag, a shared lock and registration of new
 * wrappers in IPelretor.swigObjectsOwned.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spAmbientOcclusionCasterSettings : spMaterialCasterSettings {
  /// <summary>
  /// Pointer to the native object typed as this class; the base class holds its own upcast pointer
  /// to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the raw one; cMemoryOwn decides
  /// whether Dispose deletes the native settings object.
  /// </summary>
  internal spAmbientOcclusionCasterSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAmbientOcclusionCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle so a null settings object can be passed to native calls without a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spAmbientOcclusionCasterSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the shared owned-objects collection, the same object used when wrappers are
  /// registered.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose does not free the native
          // object twice.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spAmbientOcclusionCasterSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base cleanup runs whether or not disposing is true; native deletion here happens only
      // on the disposing path.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_IsClassA(type);
    // A native error is left pending instead of returned; it is thrown here and the result is
    // dropped.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spAmbientOcclusionCasterSettings SafeCast(spObject other) {
    // Wraps whatever pointer the native cast returns as owning and registers the wrapper, so the
    // caller must dispose it.
    spAmbientOcclusionCasterSettings ret = new spAmbientOcclusionCasterSettings(PelretorPINVOKE.spAmbientOcclusionCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetMaterialChannel(string value) {
    // The channel name is passed as a string with no managed check; any name, including null,
    // reaches native code.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannelComponent(EColorComponent value) {
    // The enum is sent as its underlying int, so an enum variable holding an unnamed value is
    // forwarded unchanged.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EColorComponent GetOpacityChannelComponent() {
    // Casting the native int back to EColorComponent performs no validation; a value with no named
    // member still becomes an enum value.
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDilation(uint value) {
    // The parameter is unsigned, so callers holding an int need an explicit cast; for example,
    // (uint)-1 arrives as 4294967295.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputPixelFormat(EPixelFormat value) {
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFillMode(EAtlasFillMode value) {
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseMultisampling(bool value) {
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    // Like the other format setters, this sends the enum's int value and relies on native code to
    // accept or reject it.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ValidateSettings() {
    // The native verdict is returned as a bool; an invalid configuration throws nothing here
    // unless native code sets a pending exception, so the return value must be checked.
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetBoolParameter(string name, bool value) {
    // Parameters are addressed by name; the bool from native code is returned unchanged, and a
    // false result raises no exception in managed code.
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    // Each typed getter sends only the name and returns the native value as is; the managed side
    // does not check which type a name holds.
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    // Serialisation is done entirely in native code; this method only returns the resulting
    // string.
    string ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    // The flag goes to the native side unchanged; the managed name-based accessors do no name
    // checking of their own in either state.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRaysPerPixel(uint value) {
    // Unsigned like dilation, so zero is the smallest value that can be sent; any limit on the
    // count is enforced, if at all, in native code.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetRaysPerPixel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetRaysPerPixel() {
    uint ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetRaysPerPixel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOcclusionFalloff(float value) {
    // Sent as a float with no managed range check; a negative value or NaN reaches native code
    // unchanged.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetOcclusionFalloff(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOcclusionFalloff() {
    float ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetOcclusionFalloff(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOcclusionMultiplier(float value) {
    // Like the falloff, the multiplier passes through unclamped.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetOcclusionMultiplier(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOcclusionMultiplier() {
    float ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetOcclusionMultiplier(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseSimpleOcclusionMode(bool value) {
    // The boolean is forwarded directly; the managed code does not tie this mode to any other
    // setting.
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetUseSimpleOcclusionMode(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseSimpleOcclusionMode() {
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetUseSimpleOcclusionMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlipBackfacingNormals(bool value) {
    PelretorPINVOKE.spAmbientOcclusionCasterSettings_SetFlipBackfacingNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFlipBackfacingNormals() {
    // Reads back the flag as native code stores it.
    bool ret = PelretorPINVOKE.spAmbientOcclusionCasterSettings_GetFlipBackfacingNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
