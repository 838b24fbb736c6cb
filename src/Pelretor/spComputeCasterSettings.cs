/*
 * Exposes a native compute caster settings object as a managed class, forwarding each getter and
 * setter through PelretorPINVOKE with the object's native handle. Enum-typed settings cross the
 * boundary as ints, cast on the way in and cast back on the way out, with no managed check that a
 * value names a member. Besides the fixed settings, a name-keyed parameter interface offers bool,
 * int, uint, double and string setters that return a native success flag, and matching getters
 * that return only the value. Every call checks SWIGPendingException.Pending afterwards and throws
 * what the native side recorded. Disposal shares the lock on IPelretor.swigObjectsOwned with the
 * caster wrapper.
 */
namespace Pelretor {

using System;
using EImageColorSpace = global::Pelretor.JALNORO.EImageColorSpace;
using System.Runtime.InteropServices;

/// <summary>
/// As with the caster, the base receives the upcast pointer while this class keeps the original
/// pointer for the calls declared here.
/// </summary>
public class spComputeCasterSettings : spMaterialCasterSettings {
  /// <summary>
  /// Original native pointer, held in a HandleRef bound to this wrapper so the object stays
  /// reachable during native calls; zeroed once the native object is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is true for every wrapper built by SafeCast here and by the caster's settings
  /// getters.
  /// </summary>
  internal spComputeCasterSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spComputeCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so passing null never throws in managed code.
  /// </summary>
  internal static HandleRef getCPtr(spComputeCasterSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked on the same collection as every other wrapper's disposal. Clearing swigCMemOwn before
  /// the delete makes a repeated Dispose skip straight to base.Dispose, so the native object is
  /// deleted once at most from this class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spComputeCasterSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query answered by the native side for the given type string; no wrapper is created.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns, without a managed null check, as an owning,
  /// registered wrapper.
  /// </summary>
  public static spComputeCasterSettings SafeCast(spObject other) {
    spComputeCasterSettings ret = new spComputeCasterSettings(PelretorPINVOKE.spComputeCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Channel names pass through as plain strings; no managed check ties them to channels that
  /// exist.
  /// </summary>
  public void SetMaterialChannel(string value) {
    PelretorPINVOKE.spComputeCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spComputeCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spComputeCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spComputeCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int; a value cast from an arbitrary int is sent unchanged,
  /// with no managed range check.
  /// </summary>
  public void SetOpacityChannelComponent(EColorComponent value) {
    PelretorPINVOKE.spComputeCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casting back from int never throws, so an unknown native value appears as an unnamed
  /// EColorComponent.
  /// </summary>
  public EColorComponent GetOpacityChannelComponent() {
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spComputeCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Taking a uint keeps negative values out at compile time; zero and very large values pass
  /// through unchanged.
  /// </summary>
  public void SetDilation(uint value) {
    PelretorPINVOKE.spComputeCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spComputeCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same int round trip as the other enum settings: sent with (int) and read back with a cast to
  /// EPixelFormat.
  /// </summary>
  public void SetOutputPixelFormat(EPixelFormat value) {
    PelretorPINVOKE.spComputeCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spComputeCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spComputeCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spComputeCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fill mode travels as an int like the other enum settings, so an out-of-range value fails,
  /// if at all, only on the native side.
  /// </summary>
  public void SetFillMode(EAtlasFillMode value) {
    PelretorPINVOKE.spComputeCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spComputeCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean settings are passed straight through with no conversion beyond marshalling.
  /// </summary>
  public void SetUseMultisampling(bool value) {
    PelretorPINVOKE.spComputeCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    PelretorPINVOKE.spComputeCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spComputeCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DDS compression type is stored independently of the image file format; no managed code
  /// links the two.
  /// </summary>
  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spComputeCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spComputeCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native verdict unchanged; a false result is not turned into an exception, so
  /// callers must branch on it.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native read with no managed link to ValidateSettings; calling one doesn't trigger
  /// the other.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spComputeCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-keyed setters all return the native bool unchanged, and none throw on false, so a
  /// rejected name or value is only seen by checking the result.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Doubles cross without conversion; no managed range or NaN check is done.
  /// </summary>
  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-keyed getters return only a value with no success flag, so a failed lookup can't be
  /// told from a real value here except through a pending exception.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spComputeCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spComputeCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spComputeCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spComputeCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// JSON text comes straight from the native side; no managed parsing or validation is done.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spComputeCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; any effect on the name-keyed setters and getters is decided natively.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spComputeCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colour space goes through the same unchecked int round trip as the other enum settings.
  /// </summary>
  public void SetOutputColorSpace(EImageColorSpace value) {
    PelretorPINVOKE.spComputeCasterSettings_SetOutputColorSpace(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageColorSpace GetOutputColorSpace() {
    EImageColorSpace ret = (EImageColorSpace)PelretorPINVOKE.spComputeCasterSettings_GetOutputColorSpace(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCastLayersFrontToBack(bool value) {
    PelretorPINVOKE.spComputeCasterSettings_SetCastLayersFrontToBack(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCastLayersFrontToBack() {
    bool ret = PelretorPINVOKE.spComputeCasterSettings_GetCastLayersFrontToBack(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with Dilation, uint rules out negative counts; zero is passed through like any other value.
  /// </summary>
  public void SetMaxCastLayers(uint value) {
    PelretorPINVOKE.spComputeCasterSettings_SetMaxCastLayers(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMaxCastLayers() {
    uint ret = PelretorPINVOKE.spComputeCasterSettings_GetMaxCastLayers(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shader input mode travels as an int like the other enums and is read back by casting to
  /// EComputeCasterShaderCodeInputMode.
  /// </summary>
  public void SetShaderCodeInputMode(EComputeCasterShaderCodeInputMode value) {
    PelretorPINVOKE.spComputeCasterSettings_SetShaderCodeInputMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EComputeCasterShaderCodeInputMode GetShaderCodeInputMode() {
    EComputeCasterShaderCodeInputMode ret = (EComputeCasterShaderCodeInputMode)PelretorPINVOKE.spComputeCasterSettings_GetShaderCodeInputMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
