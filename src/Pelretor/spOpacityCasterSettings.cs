/*
 * Wraps the native opacity-caster settings object so a caller can read and change how opacity is
 * baked. It covers the material and opacity channels and colour component that are read, dilation,
 * output pixel format, dithering, fill mode, multisampling, output file format and DDS
 * compression, sRGB output, opacity type and output to tessellated attributes. Each accessor
 * forwards to PelretorPINVOKE and rethrows a pending native exception after the call. Name-keyed
 * parameter setters and getters pass a string name to native alongside the typed accessors, and
 * lifetime follows the same ownership and locking pattern as spOpacityCaster.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Members marked new hide the spMaterialCasterSettings versions rather than overriding them, so a
/// call through a base-typed reference goes to the base native entry point instead of these.
/// </summary>
public class spOpacityCasterSettings : spMaterialCasterSettings {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after spOpacityCasterSettings_SWIGUpcast, while swigCPtr keeps
  /// it as given; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spOpacityCasterSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spOpacityCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which native calls receive as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spOpacityCasterSettings obj) {
    if(obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Locking on IPelretor.swigObjectsOwned serializes this disposal with other wrappers that
  /// dispose under the same lock. When disposing is false, nothing native is deleted here and only
  /// the base Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Clearing swigCMemOwn first turns a repeated Dispose into a no-op for the native
          // delete, and zeroing swigCPtr afterwards makes getCPtr return a null pointer from then
          // on.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spOpacityCasterSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public new static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result as an owning wrapper and registers it in
  /// IPelretor.swigObjectsOwned; other is only read through its pointer and keeps its own
  /// ownership.
  /// </summary>
  public new static spOpacityCasterSettings SafeCast(spObject other) {
    spOpacityCasterSettings ret = new spOpacityCasterSettings(PelretorPINVOKE.spOpacityCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Channel names go to native as strings with no check on the managed side.
  /// </summary>
  public void SetMaterialChannel(string value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String getters return a new managed string built from the native value on each call; nothing
  /// is cached in the wrapper.
  /// </summary>
  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spOpacityCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spOpacityCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum values cross the boundary as int: setters cast the enum down, and getters cast the native
  /// int back without range checking, so a getter can return a value with no named member. Every
  /// enum accessor in this class does the same.
  /// </summary>
  public void SetOpacityChannelComponent(EColorComponent value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EColorComponent GetOpacityChannelComponent() {
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spOpacityCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dilation is a uint, so negative values cannot be expressed from C#; the value is passed
  /// through unchanged.
  /// </summary>
  public void SetDilation(uint value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spOpacityCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputPixelFormat(EPixelFormat value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spOpacityCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spOpacityCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFillMode(EAtlasFillMode value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spOpacityCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseMultisampling(bool value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spOpacityCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored separately from the output image file format; this wrapper does not tie the two
  /// settings together.
  /// </summary>
  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spOpacityCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result for the current settings; a recorded native exception is thrown
  /// rather than reported as false.
  /// </summary>
  public new bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native object on each call rather than cached, so it reflects the state at the
  /// time of the call.
  /// </summary>
  new public string GetErrorString() {
    string ret = PelretorPINVOKE.spOpacityCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-keyed setters pass name and value to native as given and return its bool result
  /// unchanged; the wrapper does not match the name against the typed accessors.
  /// </summary>
  new public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-keyed getters return whatever the native call yields for name, with no default or lookup
  /// added here, so an unknown name is handled entirely on the native side.
  /// </summary>
  new public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spOpacityCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spOpacityCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spOpacityCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spOpacityCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serializes the native state at the moment of the call, so setter calls made afterwards do not
  /// appear in a string obtained earlier.
  /// </summary>
  new public string ToJSON() {
    string ret = PelretorPINVOKE.spOpacityCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; nothing on the managed side reads it back.
  /// </summary>
  new public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spOpacityCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOutputSRGB(bool value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetOutputSRGB(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOutputSRGB() {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_GetOutputSRGB(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same unchecked int cast in both directions as the other enum accessors.
  /// </summary>
  public void SetOutputOpacityType(EOpacityType value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetOutputOpacityType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EOpacityType GetOutputOpacityType() {
    EOpacityType ret = (EOpacityType)PelretorPINVOKE.spOpacityCasterSettings_GetOutputOpacityType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputToTessellatedAttributes(bool value) {
    PelretorPINVOKE.spOpacityCasterSettings_SetOutputToTessellatedAttributes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOutputToTessellatedAttributes() {
    bool ret = PelretorPINVOKE.spOpacityCasterSettings_GetOutputToTessellatedAttributes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the nested sampling settings as a new owning wrapper registered in
  /// IPelretor.swigObjectsOwned; each call creates another wrapper, each with its own Dispose.
  /// </summary>
  public spAttributeTessellationSamplingSettings GetAttributeTessellationSamplingSettings() {
    spAttributeTessellationSamplingSettings ret = new spAttributeTessellationSamplingSettings(PelretorPINVOKE.spOpacityCasterSettings_GetAttributeTessellationSamplingSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
