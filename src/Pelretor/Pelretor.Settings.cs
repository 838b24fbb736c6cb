/*
 * Gives managed code typed and name-keyed access to a color caster's native settings object. Each
 * accessor forwards to one PelretorPINVOKE function and rethrows any exception the native layer
 * left pending. Enum settings cross the boundary as int: setters cast the enum down and getters
 * cast the returned int back. SafeCast here and spColorCaster.GetColorCasterSettings both create
 * owning wrappers and register them in IPelretor.swigObjectsOwned, which Dispose also locks.
 * Methods marked new hide, rather than override, their spMaterialCasterSettings counterparts, so
 * the static type of the reference decides which native function runs.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spColorCasterSettings : spMaterialCasterSettings {
  /// <summary>
  /// Pointer to the native settings object. Dispose resets it to a zero handle once the native
  /// object is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by spColorCasterSettings_SWIGUpcast, while this
  /// field keeps the unconverted cPtr. With cMemoryOwn true, this wrapper is responsible for the
  /// native delete.
  /// </summary>
  internal spColorCasterSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spColorCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null without a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(spColorCasterSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Uses the same order as the caster's Dispose. The ownership flag is cleared first so a repeat
  /// call cannot delete twice, the native delete runs only for a non-zero handle, and base.Dispose
  /// runs even when disposing is false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spColorCasterSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared new, so the class named at the call site picks which native type check
  /// runs. The type name string goes to native unchanged.
  /// </summary>
  public static new bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spColorCasterSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning, registered wrapper even when the native cast yields a zero pointer. Dispose
  /// then skips the delete for that zero handle.
  /// </summary>
  public static spColorCasterSettings SafeCast(spObject other) {
    spColorCasterSettings ret = new spColorCasterSettings(PelretorPINVOKE.spColorCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The channel name goes through as a plain string. Nothing on the managed side checks it, so an
  /// unknown or null name is left to the native setter.
  /// </summary>
  public void SetMaterialChannel(string value) {
    PelretorPINVOKE.spColorCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spColorCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spColorCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spColorCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannelComponent(EColorComponent value) {
    // The enum is cast to int for the native call. Any value of the enum type crosses, including
    // numbers with no named member.
    PelretorPINVOKE.spColorCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EColorComponent GetOpacityChannelComponent() {
    // Casting the returned int back to the enum never throws. A value this enum does not name
    // shows up as a bare number instead of an exception, and the same holds for every enum getter
    // in this class.
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spColorCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dilation is unsigned, so a negative width cannot be expressed. An int of -1 converted with an
  /// unchecked cast becomes 4294967295, and this wrapper forwards it without any range check.
  /// </summary>
  public void SetDilation(uint value) {
    PelretorPINVOKE.spColorCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spColorCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputPixelFormat(EPixelFormat value) {
    PelretorPINVOKE.spColorCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spColorCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spColorCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spColorCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFillMode(EAtlasFillMode value) {
    PelretorPINVOKE.spColorCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spColorCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseMultisampling(bool value) {
    PelretorPINVOKE.spColorCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spColorCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    PelretorPINVOKE.spColorCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spColorCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored separately from the image file format. Nothing in this wrapper ties the compression
  /// type to the chosen format.
  /// </summary>
  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spColorCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spColorCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result without throwing on false. A caller holding a
  /// spMaterialCasterSettings reference reaches the base check instead of this one.
  /// </summary>
  public new bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spColorCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string GetErrorString() {
    string ret = PelretorPINVOKE.spColorCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-keyed setters return the native bool unchanged, and the wrapper does not throw on
  /// false, so callers must check the result themselves.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spColorCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spColorCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spColorCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spColorCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spColorCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-keyed getters return whatever the native call yields and carry no success flag. A
  /// failed lookup therefore looks the same here as a real value, unless the native layer leaves a
  /// pending exception.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spColorCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spColorCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spColorCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spColorCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spColorCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The JSON text is built on the native side. Because the method is hidden with new, the static
  /// reference type chooses between this and the base serializer.
  /// </summary>
  public new string ToJSON() {
    string ret = PelretorPINVOKE.spColorCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to native. Nothing on the managed side changes how the Set or Get
  /// parameter methods above behave.
  /// </summary>
  public new void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spColorCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBakeOpacityInAlpha(bool value) {
    PelretorPINVOKE.spColorCasterSettings_SetBakeOpacityInAlpha(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBakeOpacityInAlpha() {
    bool ret = PelretorPINVOKE.spColorCasterSettings_GetBakeOpacityInAlpha(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputOpacityType(EOpacityType value) {
    // Cast to int like the other enum setters. The getter below converts any returned number back
    // without validation.
    PelretorPINVOKE.spColorCasterSettings_SetOutputOpacityType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EOpacityType GetOutputOpacityType() {
    EOpacityType ret = (EOpacityType)PelretorPINVOKE.spColorCasterSettings_GetOutputOpacityType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSkipCastingIfNoInputChannel(bool value) {
    PelretorPINVOKE.spColorCasterSettings_SetSkipCastingIfNoInputChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSkipCastingIfNoInputChannel() {
    bool ret = PelretorPINVOKE.spColorCasterSettings_GetSkipCastingIfNoInputChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a bool stored on the native object. This wrapper performs no color-space conversion
  /// itself.
  /// </summary>
  public void SetOutputSRGB(bool value) {
    PelretorPINVOKE.spColorCasterSettings_SetOutputSRGB(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOutputSRGB() {
    bool ret = PelretorPINVOKE.spColorCasterSettings_GetOutputSRGB(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
