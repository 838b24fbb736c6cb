/*
 * Wraps one native aggregation pipeline object so managed code can configure it, attach material
 * casters and cascaded pipelines, run it on a scene or a scene file, and read back results. Every
 * method forwards its arguments to a matching native entry point, then checks the shared
 * pending-exception slot and rethrows any error the native side recorded, so a native failure
 * surfaces as a managed exception before the result is used. Methods that return another native
 * object wrap its pointer in a new owning wrapper and add it to IPelretor.swigObjectsOwned, the
 * same collection Dispose locks. The wrapper keeps no settings of its own; its only state is the
 * native handle.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native aggregation pipeline; the base class receives the upcast pointer
/// while this class keeps the derived one for its own native calls.
/// </summary>
public class spAggregationPipeline : spPipeline {
  /// <summary>
  /// Pointer to the native object as this derived type, paired with this wrapper so the managed
  /// object stays alive for the length of each native call; it becomes a zero handle once Dispose
  /// releases the native side.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by the native upcast routine, so base and
  /// derived may hold different addresses for the same object; cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  internal spAggregationPipeline(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAggregationPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so passing null to a method such as
  /// AddCascadedPipeline sends a null pointer to native code, and that native entry decides the
  /// outcome.
  /// </summary>
  internal new static HandleRef getCPtr(spAggregationPipeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on IPelretor.swigObjectsOwned, so it is serialized with other code holding
  /// that lock. The ownership flag is cleared before the native delete, so a second Dispose skips
  /// deletion: the first call deletes and zeroes the handle, the second only reaches base.Dispose.
  /// When disposing is false, or the wrapper does not own its object, nothing native is freed here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spAggregationPipeline(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Reached whether or not this wrapper owned the native object, so the base class gets its
      // own disposal in every case.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query that needs no instance; the type name goes straight to native code and the answer
  /// is returned only after the pending-exception check.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_IsClassA(type);
    // Native errors are not returned as codes here; the native side stores an exception in
    // SWIGPendingException, and Retrieve hands it over so it is thrown in managed code.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always constructs a wrapper, so this never returns a C# null, even when other is null and a
  /// zero handle goes into the native cast; what the wrapper points at after a failed cast is set
  /// by native code.
  /// </summary>
  public static spAggregationPipeline SafeCast(spObject other) {
    spAggregationPipeline ret = new spAggregationPipeline(PelretorPINVOKE.spAggregationPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	// Registration happens only after the exception check passes, so a call that throws leaves
	// nothing in the collection.
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Takes file paths instead of a scene object; runMode crosses the boundary as its int value, and
  /// the native int result is cast back to EErrorCodes without checking that it names a defined
  /// member. Errors can arrive both as the returned code and as a thrown exception.
  /// </summary>
  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spAggregationPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same flow as RunSceneFromFile but on an in-memory scene; a null scene reaches native code as a
  /// zero pointer through getCPtr.
  /// </summary>
  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spAggregationPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caster is passed by pointer only; no wrapper is created or registered here, so the
  /// caller's caster object keeps its own ownership flag.
  /// </summary>
  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    PelretorPINVOKE.spAggregationPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike AddMaterialCaster, native code creates the caster from a type name, and the returned
  /// pointer is wrapped as an owning spMaterialCaster and registered.
  /// </summary>
  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spAggregationPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh wrapper, so two calls give two distinct managed objects.
  /// </summary>
  public spObjectCollection GetMaterialCasters() {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spAggregationPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spAggregationPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed to native code without a range check in the wrapper; any out-of-range
  /// handling happens natively.
  /// </summary>
  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spAggregationPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spAggregationPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The name-based setters forward the name and value and return the native bool unchanged;
  /// nothing is cached here, so a later Get call reads native state.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value travels as a plain int together with its ESettingValueType tag, also cast to int, so
  /// native code receives both numbers.
  /// </summary>
  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the value as text whatever the parameter's type; the wrapper does no parsing, leaving
  /// any conversion to native code.
  /// </summary>
  public bool SetParameterFromString(string name, string value) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spAggregationPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spAggregationPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spAggregationPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spAggregationPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spAggregationPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spAggregationPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to ESettingValueType without checking that it is a defined member.
  /// </summary>
  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spAggregationPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spAggregationPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// materialIndex goes to native code unchecked, and each call wraps the result in a new owning
  /// spMappingImage.
  /// </summary>
  public spMappingImage GetMappingImage(uint materialIndex) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spAggregationPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The result is wrapped as the base spPipeline type whatever the native pipeline actually is, so
  /// derived members need a cast before use.
  /// </summary>
  public spPipeline GetCascadedPipelineByIndex(uint index) {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spAggregationPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Only the pointer is passed; the pipeline wrapper is neither registered nor changed, so its
  /// managed lifetime stays with the caller, and null reaches native code as a zero pointer.
  /// </summary>
  public void AddCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spAggregationPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spAggregationPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spAggregationPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the processed-scene pointer in a new owning spScene and registers it.
  /// </summary>
  public spScene GetProcessedScene() {
    spScene ret = new spScene(PelretorPINVOKE.spAggregationPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native float as is; no clamping or scaling is done here.
  /// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spAggregationPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any output can only come back through the caller's sets array; a null sets
  /// reaches native code as a zero pointer.
  /// </summary>
  public void GetActiveSelectionSets(spStringArray sets) {
    PelretorPINVOKE.spAggregationPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy comes back wrapped as the base spPipeline, not as spAggregationPipeline, and is
  /// registered like the other returned wrappers.
  /// </summary>
  public spPipeline NewCopy() {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spAggregationPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The settings getters from here to the end of the class share one pattern: native call,
  /// exception check, then a new owning wrapper registered in IPelretor.swigObjectsOwned, giving a
  /// distinct managed object on each call.
  /// </summary>
  public spAggregationSettings GetAggregationSettings() {
    spAggregationSettings ret = new spAggregationSettings(PelretorPINVOKE.spAggregationPipeline_GetAggregationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spVisibilitySettings GetVisibilitySettings() {
    spVisibilitySettings ret = new spVisibilitySettings(PelretorPINVOKE.spAggregationPipeline_GetVisibilitySettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spGeometryCullingSettings GetGeometryCullingSettings() {
    spGeometryCullingSettings ret = new spGeometryCullingSettings(PelretorPINVOKE.spAggregationPipeline_GetGeometryCullingSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spVertexWeightSettings GetVertexWeightSettings() {
    spVertexWeightSettings ret = new spVertexWeightSettings(PelretorPINVOKE.spAggregationPipeline_GetVertexWeightSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spGenerateLightmapTexCoordSettings GetGenerateLightmapTexCoordSettings() {
    spGenerateLightmapTexCoordSettings ret = new spGenerateLightmapTexCoordSettings(PelretorPINVOKE.spAggregationPipeline_GetGenerateLightmapTexCoordSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spAggregationPipeline_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
}

}
