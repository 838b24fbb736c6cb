/*
 * Wraps a material caster's native settings. It gives the same name-based typed parameter access,
 * validation and JSON export as the base settings wrapper. It also adds typed accessors for the
 * cast channel, the opacity channel and component, dilation, output pixel format, dithering, fill
 * mode, multisampling, image file format and DDS compression. Every member forwards the stored
 * handle to a caster-settings native entry point and then rethrows any pending native exception.
 * Enum values cross the boundary as plain ints, cast on the way in and back on the way out. The
 * caster's GetMaterialCasterSettings and this class's SafeCast both return owning wrappers that
 * are registered in the shared owned set.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

/// <summary>
/// Every parameter method is re-declared with `new`. These methods reach the caster-settings native
/// functions only when called through this type, while the same object seen as spSettingsObject
/// uses the base functions.
/// </summary>
public class spMaterialCasterSettings : spSettingsObject {
  /// <summary>
  /// This wrapper's own handle; the base keeps the upcast form of the same pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag goes to the base chain together with the upcast pointer, so one flag
  /// controls every level's Dispose.
  /// </summary>
  internal spMaterialCasterSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMaterialCasterSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only a disposing call with ownership deletes the native settings. Clearing the flag first
  /// makes a repeated call skip the delete, and base.Dispose runs each time inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMaterialCasterSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native cast is still wrapped and registered; its Dispose then skips
  /// the delete because of the zero check.
  /// </summary>
  public static spMaterialCasterSettings SafeCast(spObject other) {
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spMaterialCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// This is not a virtual override, so a base-typed call runs the base native validation instead
  /// of this one.
  /// </summary>
  public new bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string GetErrorString() {
    string ret = PelretorPINVOKE.spMaterialCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is returned unchanged from the native setter; no name or value checks happen here.
  /// </summary>
  public new bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other typed getters, this returns whatever the native side gives for the name. No
  /// managed default is substituted.
  /// </summary>
  public new bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spMaterialCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spMaterialCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spMaterialCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spMaterialCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string ToJSON() {
    string ret = PelretorPINVOKE.spMaterialCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is sent to this class's native entry point; calling the base version through a
  /// base-typed variable goes to a different native function.
  /// </summary>
  public new void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spMaterialCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The channel name is marshalled as-is. Null or empty strings are not intercepted here.
  /// </summary>
  public void SetMaterialChannel(string value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spMaterialCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spMaterialCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int with no check, so any int value, named or not, reaches the native
  /// side.
  /// </summary>
  public void SetOpacityChannelComponent(EColorComponent value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back without validation; an unknown value survives as an unnamed enum
  /// value.
  /// </summary>
  public EColorComponent GetOpacityChannelComponent() {
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spMaterialCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Taking a uint rules out negative values at compile time, and 0 passes through unchanged.
  /// </summary>
  public void SetDilation(uint value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spMaterialCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is cast to int in the same way as the other enum setters; only the native side can
  /// reject an unsupported format.
  /// </summary>
  public void SetOutputPixelFormat(EPixelFormat value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spMaterialCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spMaterialCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fill mode is stored natively as an int; the getter below converts it back to
  /// EAtlasFillMode with no check.
  /// </summary>
  public void SetFillMode(EAtlasFillMode value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spMaterialCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseMultisampling(bool value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spMaterialCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The file format and the DDS compression type below are set independently here. Choosing one
  /// does not reset or check the other on the managed side.
  /// </summary>
  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spMaterialCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The compression type is stored regardless of which output file format is currently set.
  /// </summary>
  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spMaterialCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spMaterialCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
