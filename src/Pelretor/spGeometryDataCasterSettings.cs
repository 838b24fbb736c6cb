/*
 * Exposes the options of a native geometry data caster, and managed code reads or changes them one
 * value at a time. Each accessor passes swigCPtr to a PelretorPINVOKE entry point and then
 * rethrows any exception the native call left pending, so this wrapper keeps no copy of any value.
 * Typed accessors cover the channels, dilation, pixel and file formats, dithering, fill mode,
 * geometry field, mapping layer and per-component mapping bounds. The name-keyed Set and Get
 * parameter methods reach settings by string instead. ValidateSettings and GetErrorString return
 * what the native object reports.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The constructor is internal, so callers outside the assembly get instances from methods such as
/// spGeometryDataCaster.GetGeometryDataCasterSettings or SafeCast.
/// </summary>
public class spGeometryDataCasterSettings : spMaterialCasterSettings {
  /// <summary>
  /// Holds the native pointer as this class's own type, kept beside the handle held by
  /// spMaterialCasterSettings. Dispose zeroes it once the native object is deleted.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by spGeometryDataCasterSettings_SWIGUpcast, while this
  /// class keeps the unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spGeometryDataCasterSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGeometryDataCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so passing null to a native call sends a zero pointer
  /// instead of throwing in managed code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spGeometryDataCasterSettings obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock is the same IPelretor.swigObjectsOwned object that SafeCast adds wrappers to. The
  /// native delete happens only on the disposing path when this wrapper owns the memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    if(disposing) {
      if(swigCMemOwn) {
        // Clearing the flag first means a repeated Dispose skips this block, so the native object
        // is deleted at most once through this wrapper.
        swigCMemOwn = false;
        if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spGeometryDataCasterSettings(swigCPtr);
        // After this, calls through swigCPtr pass a zero pointer instead of the freed address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }



  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_IsClassA(type);
    // A native failure is left as a pending exception. Checking right after the call turns it into
    // a managed throw before the result is returned.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spGeometryDataCasterSettings SafeCast(spObject other) {
    
    // The pointer from SafeCast is wrapped with ownership and registered without a check. A zero
    // pointer gives a wrapper whose Dispose skips the delete.
    spGeometryDataCasterSettings ret = new spGeometryDataCasterSettings(PelretorPINVOKE.spGeometryDataCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Channel names are passed as plain strings with no managed check. Any error can only arrive as
  /// the pending exception rethrown below.
  /// </summary>
  public void SetMaterialChannel(string value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enums cross the boundary as their int value. The setter casts to int and the getter casts
  /// back, and the cast back does not reject numbers outside the defined members.
  /// </summary>
  public void SetOpacityChannelComponent(EColorComponent value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EColorComponent GetOpacityChannelComponent() {
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spGeometryDataCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared uint, so a negative dilation cannot be expressed here. The value is forwarded
  /// unchanged, for example 8 stays 8.
  /// </summary>
  public void SetDilation(uint value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pixel format goes through the same int round trip as the other enum settings.
  /// </summary>
  public void SetOutputPixelFormat(EPixelFormat value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spGeometryDataCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spGeometryDataCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFillMode(EAtlasFillMode value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spGeometryDataCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as is, with no dependence on the other settings in this wrapper.
  /// </summary>
  public void SetUseMultisampling(bool value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spGeometryDataCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This wrapper keeps the compression type independent of SetOutputImageFileFormat and does not
  /// relate the two values.
  /// </summary>
  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spGeometryDataCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed side adds no checks of its own. The bool comes from the native object, as does the
  /// text from GetErrorString.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-keyed setters return the native call's bool unchanged. Nothing here throws on false,
  /// so a caller that ignores the result gets no other sign from managed code unless a pending
  /// exception was set.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int and uint variants call separate native entry points, so the overload chosen decides
  /// which native setter receives a value such as 5.
  /// </summary>
  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-keyed getters return only the value, with no success flag. A failure shows up here
  /// only if the native side leaves a pending exception.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call asks the native object for a new string. Nothing is cached in this wrapper.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spGeometryDataCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is passed straight to the native object. Its effect on the name-keyed parameter
  /// methods is decided there.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The field type is sent as its int value. GetGeometryDataFieldType casts the stored int back
  /// without range checking.
  /// </summary>
  public void SetGeometryDataFieldType(EGeometryDataFieldType fieldType) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetGeometryDataFieldType(swigCPtr, (int)fieldType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EGeometryDataFieldType GetGeometryDataFieldType() {
    EGeometryDataFieldType ret = (EGeometryDataFieldType)PelretorPINVOKE.spGeometryDataCasterSettings_GetGeometryDataFieldType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The field index and the mapping layer index are both uint and are forwarded unchanged. Whether
  /// the index exists is up to the native object.
  /// </summary>
  public void SetGeometryDataFieldIndex(uint fieldIndex) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetGeometryDataFieldIndex(swigCPtr, fieldIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetGeometryDataFieldIndex() {
    uint ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetGeometryDataFieldIndex(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingLayerIndex(uint layerIndex) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingLayerIndex(swigCPtr, layerIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMappingLayerIndex() {
    uint ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingLayerIndex(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inf and Sup setters come in pairs for each component R, G, B and A. Each takes one float and
  /// forwards it unchanged, with no managed check that Inf is below Sup. For example,
  /// SetMappingInfR(1) after SetMappingSupR(0) still passes both values through.
  /// </summary>
  public void SetMappingInfR(float value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingInfR(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMappingInfR() {
    float ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingInfR(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingSupR(float value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingSupR(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMappingSupR() {
    float ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingSupR(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingInfG(float value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingInfG(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMappingInfG() {
    float ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingInfG(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingSupG(float value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingSupG(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMappingSupG() {
    float ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingSupG(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingInfB(float value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingInfB(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMappingInfB() {
    float ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingInfB(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingSupB(float value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingSupB(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMappingSupB() {
    float ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingSupB(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The alpha pair follows the same pattern as R, G and B, with no managed-side ordering check.
  /// </summary>
  public void SetMappingInfA(float value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingInfA(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMappingInfA() {
    float ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingInfA(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingSupA(float value) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingSupA(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMappingSupA() {
    float ret = PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingSupA(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The whole float array goes to native in one call. Its length is not checked here, so arrays of
  /// 4 and of 3 values both pass through unchanged.
  /// </summary>
  public void SetMappingInf(float[] vec_realInputDataPtr) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingInf(swigCPtr, vec_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetMappingInf() {
    // A new spRealData owning the returned pointer is made on every call. Unlike the object
    // getters in spGeometryDataCaster, it is not added to IPelretor.swigObjectsOwned.
    spRealData ret = new spRealData(PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingInf(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingSup(float[] vec_realInputDataPtr) {
    PelretorPINVOKE.spGeometryDataCasterSettings_SetMappingSup(swigCPtr, vec_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetMappingSup() {
    // Wrapped the same way as GetMappingInf: a new owning spRealData per call, not registered in
    // IPelretor.swigObjectsOwned.
    spRealData ret = new spRealData(PelretorPINVOKE.spGeometryDataCasterSettings_GetMappingSup(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
