/*
 * Exposes a native pass-through pipeline to managed editor code, using the same call pattern as
 * the remeshing wrapper. Every method sends the stored handle and its arguments to one
 * PelretorPINVOKE function and rethrows any exception the SWIG layer flagged during that call.
 * Returned native objects are wrapped as owners and registered in IPelretor.swigObjectsOwned. It
 * covers runs, material casters, named parameters, mapping images, cascading, progress and
 * copying, but has none of the remeshing, bone, culling, visibility or tessellation settings
 * getters. Dispose frees the native object once under the shared lock and then defers to the base
 * class.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds the unconverted native pointer for its own calls, while its spPipeline base holds the
/// upcast pointer.
/// </summary>
public class spPassthroughPipeline : spPipeline {
  /// <summary>
  /// Ties the pointer to this wrapper so that it stays reachable during native calls; it is reset
  /// to zero once the native object is deleted.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Ownership given here is stored by the base and decides later whether Dispose deletes the
  /// native object.
  /// </summary>
  internal spPassthroughPipeline(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spPassthroughPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle so that callers can forward null arguments without a
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(spPassthroughPipeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Uses the same shared lock as other disposals and wrapper registrations.
    lock(IPelretor.swigObjectsOwned)
    {
      if(disposing) {
        if(swigCMemOwn) {
          // Clearing the flag first means a repeated Dispose never reaches the delete again.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero)
            PelretorPINVOKE.delete_spPassthroughPipeline(swigCPtr);
          // A zero handle makes later calls on this wrapper send a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Called on both the disposing and the non-disposing path.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static; the answer comes from native code, based only on the type name.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spPassthroughPipeline_IsClassA(type);
    // A native exception recorded during the call is rethrown here before the result is used; the
    // methods below all follow the same check-then-return order.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spPassthroughPipeline SafeCast(spObject other) {
    // The resulting wrapper owns its pointer and is freed through delete_spPassthroughPipeline.
    spPassthroughPipeline ret = new spPassthroughPipeline(PelretorPINVOKE.spPassthroughPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Reached only when no exception was pending, so failed casts leave nothing registered.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    // Takes file paths for input and output; errors may come back as an EErrorCodes value or as a
    // thrown exception.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spPassthroughPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    // In-memory variant; the scene is passed by handle, and null becomes a zero handle.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spPassthroughPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    // Links a caster the caller already holds; the caller's wrapper keeps its own ownership state.
    PelretorPINVOKE.spPassthroughPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    // The caster is created by native code from its type name and returned as an owning,
    // registered wrapper.
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spPassthroughPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spObjectCollection GetMaterialCasters() {
    // Each call returns a new wrapper, so repeated calls yield separate objects that each need
    // disposing.
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spPassthroughPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spPassthroughPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
    // Used with GetMaterialCasterCount to walk the casters by index.
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spPassthroughPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spPassthroughPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetBoolParameter(string name, bool value) {
    // Each setter returns the native boolean result without interpreting it.
    bool ret = PelretorPINVOKE.spPassthroughPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spPassthroughPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spPassthroughPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spPassthroughPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spPassthroughPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    // Both the value and its enum kind are sent as plain ints.
    bool ret = PelretorPINVOKE.spPassthroughPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetParameterFromString(string name, string value) {
    // Parsing of the text value is done by native code.
    bool ret = PelretorPINVOKE.spPassthroughPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    // Each getter returns the native value directly; GetParameterType reports which typed getter
    // fits a name.
    bool ret = PelretorPINVOKE.spPassthroughPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spPassthroughPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spPassthroughPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spPassthroughPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spPassthroughPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spPassthroughPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spPassthroughPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spPassthroughPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImage GetMappingImage(uint materialIndex) {
    // Fetches the mapping image for the given unsigned material index.
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spPassthroughPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPipeline GetCascadedPipelineByIndex(uint index) {
    // The returned pipeline is typed as base spPipeline whatever its native kind.
    spPipeline ret = new spPipeline(PelretorPINVOKE.spPassthroughPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddCascadedPipeline(spPipeline pipeline) {
    // The pipeline is passed by its base-class handle; Remove below uses the same form.
    PelretorPINVOKE.spPassthroughPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spPassthroughPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spPassthroughPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spScene GetProcessedScene() {
    // The processed scene comes back as a new owning wrapper.
    spScene ret = new spScene(PelretorPINVOKE.spPassthroughPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public float GetPercentDone() {
    // Native progress value, returned unscaled.
    float ret = PelretorPINVOKE.spPassthroughPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GetActiveSelectionSets(spStringArray sets) {
    // Output is written through the caller-owned array passed by handle; nothing is returned.
    PelretorPINVOKE.spPassthroughPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spPipeline NewCopy() {
    // Copies are typed as spPipeline, so the result does not expose the members of
    // spPassthroughPipeline.
    spPipeline ret = new spPipeline(PelretorPINVOKE.spPassthroughPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
