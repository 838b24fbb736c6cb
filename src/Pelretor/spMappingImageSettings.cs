/*
 * Wraps a native mapping-image settings object so managed code can read and change its
 * texture-baking, UV-generation and tangent options. Every public method forwards to a matching
 * PelretorPINVOKE function with the stored native handle. It then checks the pending-exception
 * slot and rethrows any error raised during that native call before returning. Per-material input
 * and output entries, chart aggregation settings and parameterizer settings are handed out as new
 * owning wrappers and registered in IPelretor.swigObjectsOwned. Native memory is released through
 * Dispose, which holds the lock on that same list while it deletes.
 */
namespace Pelretor {

/// <summary>
/// Holds two views of one native object. The base class receives the pointer upcast to the settings
/// base type, while this class keeps the pointer as received for its own native calls.
/// </summary>
public class spMappingImageSettings : spSettingsObject {
  /// <summary>
  /// Handle passed to every native call in this class. After Dispose deletes the native object it
  /// holds a zero pointer, which later calls pass through unchanged.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Only code in this assembly can wrap a raw pointer. cMemoryOwn goes to the base, and the
  /// swigCMemOwn flag checked in Dispose decides whether this wrapper deletes the native object.
  /// </summary>
  internal spMappingImageSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMappingImageSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable for the
    // duration of each native call that receives it.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spMappingImageSettings obj) {
    // A null wrapper maps to a zero native pointer instead of throwing, so native functions
    // receive a null pointer for a missing argument.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected
 override void Dispose(bool disposing) {
    // Disposal runs while holding the lock on the shared owned-objects list, so concurrent Dispose
    // calls on wrappers are serialized.
    lock(IPelretor.swigObjectsOwned) {
    if (disposing) {
      if(swigCMemOwn) {
        // Ownership is cleared before the delete call, so a second Dispose finds the flag false
        // and never deletes the same native object twice.
        swigCMemOwn = false;
        // Deletion is skipped for a zero handle. When disposing is false this whole block is
        // bypassed and the native object is not deleted here.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spMappingImageSettings(swigCPtr);
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    // The base is disposed in both cases, still inside the lock, after this class has dropped its
    // own handle.
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static check against a type-name string; no instance or handle is involved.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMappingImageSettings_IsClassA(type);
    // Checks the slot the native side fills when it raises an error, and throws the retrieved
    // exception after the native call has already returned, discarding ret.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spMappingImageSettings SafeCast(spObject other) {
    // The native side converts other's pointer, and the result is always wrapped as owning. A null
    // other reaches native code as a zero pointer through getCPtr.
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spMappingImageSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // If an exception was pending, the throw above skips this Add, so the wrapper just built is
    // never registered.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Validation and the error text both come from the native object; the wrapper adds no checks of
  /// its own.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spMappingImageSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The by-name Set*Parameter methods address a setting by a name string and return the native
  /// boolean result unchanged. The typed setters further down call dedicated native functions
  /// instead.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spMappingImageSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spMappingImageSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spMappingImageSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spMappingImageSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spMappingImageSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The by-name Get*Parameter methods return whatever the native getter yields for the name; the
  /// managed side does no lookup or type check.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spMappingImageSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spMappingImageSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spMappingImageSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spMappingImageSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spMappingImageSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spMappingImageSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is no managed range check: the value goes straight to native code, and
  /// GetInputMaterialSettings likewise passes its index through without comparing it to this count.
  /// </summary>
  public void SetInputMaterialCount(uint value) {
    PelretorPINVOKE.spMappingImageSettings_SetInputMaterialCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetInputMaterialCount() {
    uint ret = PelretorPINVOKE.spMappingImageSettings_GetInputMaterialCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageInputMaterialSettings GetInputMaterialSettings(uint index) {
    // Each call builds a new wrapper with ownership set. Two calls with the same index therefore
    // give two wrappers, and disposing one runs the delete function on its own pointer.
    spMappingImageInputMaterialSettings ret = new spMappingImageInputMaterialSettings(PelretorPINVOKE.spMappingImageSettings_GetInputMaterialSettings(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registered only after the pending-exception check passes.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetOutputMaterialCount(uint value) {
    PelretorPINVOKE.spMappingImageSettings_SetOutputMaterialCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetOutputMaterialCount() {
    uint ret = PelretorPINVOKE.spMappingImageSettings_GetOutputMaterialCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageOutputMaterialSettings GetOutputMaterialSettings(uint index) {
    // Follows the input-side pattern: a new owning wrapper on every call, registered in the owned
    // list after the exception check, with the index passed through unchecked.
    spMappingImageOutputMaterialSettings ret = new spMappingImageOutputMaterialSettings(PelretorPINVOKE.spMappingImageSettings_GetOutputMaterialSettings(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetReplaceMappingImages(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetReplaceMappingImages(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReplaceMappingImages() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetReplaceMappingImages(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaximumLayers(uint value) {
    PelretorPINVOKE.spMappingImageSettings_SetMaximumLayers(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMaximumLayers() {
    uint ret = PelretorPINVOKE.spMappingImageSettings_GetMaximumLayers(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAllowTransparencyMapping(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetAllowTransparencyMapping(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetAllowTransparencyMapping() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetAllowTransparencyMapping(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGenerateMappingImage(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetGenerateMappingImage(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateMappingImage() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetGenerateMappingImage(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGenerateTexCoords(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetGenerateTexCoords(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateTexCoords() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetGenerateTexCoords(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGenerateTangents(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetGenerateTangents(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateTangents() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetGenerateTangents(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverrideTangentCalculator(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetOverrideTangentCalculator(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOverrideTangentCalculator() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetOverrideTangentCalculator(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTangentCalculatorType(ETangentSpaceMethod value) {
    // The enum travels as its int value, so SetTangentCalculatorType(x) sends (int)x.
    PelretorPINVOKE.spMappingImageSettings_SetTangentCalculatorType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ETangentSpaceMethod GetTangentCalculatorType() {
    // The int from native code is cast straight to the enum. A number with no named member still
    // comes back as an ETangentSpaceMethod value rather than failing.
    ETangentSpaceMethod ret = (ETangentSpaceMethod)PelretorPINVOKE.spMappingImageSettings_GetTangentCalculatorType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTangentCalculatorInvertV(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetTangentCalculatorInvertV(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTangentCalculatorInvertV() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetTangentCalculatorInvertV(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a signed int, unlike the uint counts above, so negative values pass through to native
  /// code.
  /// </summary>
  public void SetTexCoordLevel(int value) {
    PelretorPINVOKE.spMappingImageSettings_SetTexCoordLevel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetTexCoordLevel() {
    int ret = PelretorPINVOKE.spMappingImageSettings_GetTexCoordLevel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTexCoordName(string value) {
    // Passed straight to native code; the wrapper does not check for null or empty.
    PelretorPINVOKE.spMappingImageSettings_SetTexCoordName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetTexCoordName() {
    string ret = PelretorPINVOKE.spMappingImageSettings_GetTexCoordName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseFullRetexturing(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetUseFullRetexturing(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseFullRetexturing() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetUseFullRetexturing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyNewMaterialIds(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetApplyNewMaterialIds(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetApplyNewMaterialIds() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetApplyNewMaterialIds(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseAutomaticTextureSize(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetUseAutomaticTextureSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseAutomaticTextureSize() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetUseAutomaticTextureSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-precision float, not the double used by the by-name SetDoubleParameter and
  /// GetDoubleParameter methods.
  /// </summary>
  public void SetAutomaticTextureSizeMultiplier(float value) {
    PelretorPINVOKE.spMappingImageSettings_SetAutomaticTextureSizeMultiplier(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAutomaticTextureSizeMultiplier() {
    float ret = PelretorPINVOKE.spMappingImageSettings_GetAutomaticTextureSizeMultiplier(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForcePower2Texture(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetForcePower2Texture(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForcePower2Texture() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetForcePower2Texture(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTexCoordGeneratorType(ETexcoordGeneratorType value) {
    // Same int round trip as the tangent calculator type.
    PelretorPINVOKE.spMappingImageSettings_SetTexCoordGeneratorType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ETexcoordGeneratorType GetTexCoordGeneratorType() {
    // The cast does not check that the number is a defined ETexcoordGeneratorType member.
    ETexcoordGeneratorType ret = (ETexcoordGeneratorType)PelretorPINVOKE.spMappingImageSettings_GetTexCoordGeneratorType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnlyParameterizeInvalidUVs(bool value) {
    PelretorPINVOKE.spMappingImageSettings_SetOnlyParameterizeInvalidUVs(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnlyParameterizeInvalidUVs() {
    bool ret = PelretorPINVOKE.spMappingImageSettings_GetOnlyParameterizeInvalidUVs(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spChartAggregatorSettings GetChartAggregatorSettings() {
    // Each call returns a new owning wrapper, registered in the owned list, so each one obtained
    // this way is released by its own Dispose.
    spChartAggregatorSettings ret = new spChartAggregatorSettings(PelretorPINVOKE.spMappingImageSettings_GetChartAggregatorSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spParameterizerSettings GetParameterizerSettings() {
    // Wrapped and registered the same way as GetChartAggregatorSettings.
    spParameterizerSettings ret = new spParameterizerSettings(PelretorPINVOKE.spMappingImageSettings_GetParameterizerSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
