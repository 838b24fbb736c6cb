/*
 * Wraps a native pipeline-settings object and exposes its values as typed setter and getter pairs,
 * plus generic name-based parameter access, validation and JSON output. Each method forwards to a
 * native entry point and then rethrows any exception the native side left pending in
 * SWIGPendingException, so failures surface as managed exceptions. The wrapper holds only its
 * native handle, so every Get reads live native state and every Set writes straight through, with
 * no value cached here. Enums cross the boundary as ints in both directions, and Dispose releases
 * the native object only when this wrapper owns it.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle on native pipeline settings, such as those returned by
/// spAggregationPipeline.GetPipelineSettings or SafeCast, both of which wrap with ownership.
/// </summary>
public class spPipelineSettings : spSettingsObject {
  /// <summary>
  /// Handle as this derived type; the base gets the upcast form from the constructor, and Dispose
  /// replaces this with a zero handle after deleting.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast converts the pointer for spSettingsObject before the base stores it, while
  /// this class keeps the original for its own calls.
  /// </summary>
  internal spPipelineSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spPipelineSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null settings object sends a null pointer to native
  /// code rather than throwing here.
  /// </summary>
  internal new static HandleRef getCPtr(spPipelineSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock on IPelretor.swigObjectsOwned, the native object is deleted at most once
  /// because swigCMemOwn is cleared first; a second call, or a wrapper without ownership, only runs
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spPipelineSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static; the type name goes to native code with no instance, and the answer is returned only
  /// once no exception is pending.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spPipelineSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new owning wrapper, so it never returns a C# null; a null other sends a zero
  /// handle into the native cast. Registration follows the exception check, so a throwing call
  /// leaves nothing in the collection.
  /// </summary>
  public static spPipelineSettings SafeCast(spObject other) {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spPipelineSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native verdict directly; the wrapper adds no checks of its own.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spPipelineSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled from native memory on each call, so repeated calls return separate
  /// managed strings.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spPipelineSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based setters pass name and value through unchanged and return the native bool as is;
  /// unlike spAggregationPipeline, this class has no enum or from-string variant.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spPipelineSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spPipelineSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spPipelineSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spPipelineSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spPipelineSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based getters return whatever native code gives for the name; no default or lookup
  /// happens in the wrapper.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spPipelineSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spPipelineSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spPipelineSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spPipelineSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spPipelineSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialization is done entirely by native code; the wrapper only returns the resulting string.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spPipelineSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; which later name-based calls it affects is decided on the native side.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spPipelineSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The path setters and getters pass strings through unchanged; no normalization or existence
  /// check happens in managed code.
  /// </summary>
  public void SetTextureOutputPath(string value) {
    PelretorPINVOKE.spPipelineSettings_SetTextureOutputPath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetTextureOutputPath() {
    string ret = PelretorPINVOKE.spPipelineSettings_GetTextureOutputPath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPelretorBatchPath(string value) {
    PelretorPINVOKE.spPipelineSettings_SetPelretorBatchPath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPelretorBatchPath() {
    string ret = PelretorPINVOKE.spPipelineSettings_GetPelretorBatchPath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputMaterialName(string value) {
    PelretorPINVOKE.spPipelineSettings_SetOutputMaterialName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputMaterialName() {
    string ret = PelretorPINVOKE.spPipelineSettings_GetOutputMaterialName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputUniqueMaterialNames(bool value) {
    PelretorPINVOKE.spPipelineSettings_SetOutputUniqueMaterialNames(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOutputUniqueMaterialNames() {
    bool ret = PelretorPINVOKE.spPipelineSettings_GetOutputUniqueMaterialNames(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sent as the enum's int value; GetReferenceExportMode casts the returned int back without
  /// checking that it is a defined member, so an unknown native value still comes through as an
  /// enum.
  /// </summary>
  public void SetReferenceExportMode(EReferenceExportMode value) {
    PelretorPINVOKE.spPipelineSettings_SetReferenceExportMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EReferenceExportMode GetReferenceExportMode() {
    EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spPipelineSettings_GetReferenceExportMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIntermediateStep(bool value) {
    PelretorPINVOKE.spPipelineSettings_SetIntermediateStep(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIntermediateStep() {
    bool ret = PelretorPINVOKE.spPipelineSettings_GetIntermediateStep(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyAttributeTessellation(bool value) {
    PelretorPINVOKE.spPipelineSettings_SetApplyAttributeTessellation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetApplyAttributeTessellation() {
    bool ret = PelretorPINVOKE.spPipelineSettings_GetApplyAttributeTessellation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same int round trip as the reference export mode, using EPipelineRunMode, the type that
  /// RunScene and RunSceneFromFile take as runMode.
  /// </summary>
  public void SetCascadedRunMode(EPipelineRunMode value) {
    PelretorPINVOKE.spPipelineSettings_SetCascadedRunMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPipelineRunMode GetCascadedRunMode() {
    EPipelineRunMode ret = (EPipelineRunMode)PelretorPINVOKE.spPipelineSettings_GetCascadedRunMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean toggles from here on write straight through to native state, and each paired
  /// getter reads the value back from there rather than from a managed copy.
  /// </summary>
  public void SetMergeResultWithImportedFileOnExport(bool toggle) {
    PelretorPINVOKE.spPipelineSettings_SetMergeResultWithImportedFileOnExport(swigCPtr, toggle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMergeResultWithImportedFileOnExport() {
    bool ret = PelretorPINVOKE.spPipelineSettings_GetMergeResultWithImportedFileOnExport(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlattenCascadedScene(bool toggle) {
    PelretorPINVOKE.spPipelineSettings_SetFlattenCascadedScene(swigCPtr, toggle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFlattenCascadedScene() {
    bool ret = PelretorPINVOKE.spPipelineSettings_GetFlattenCascadedScene(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDeduplicateVerticesOnImport(bool value) {
    PelretorPINVOKE.spPipelineSettings_SetDeduplicateVerticesOnImport(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDeduplicateVerticesOnImport() {
    bool ret = PelretorPINVOKE.spPipelineSettings_GetDeduplicateVerticesOnImport(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
