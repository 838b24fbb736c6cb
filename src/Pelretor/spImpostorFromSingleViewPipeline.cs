/*
 * Wraps a native pipeline that processes a scene, given either in memory or as a file path, and
 * exposes its settings objects, material casters and cascaded pipelines. Every member forwards one
 * call through PelretorPINVOKE with swigCPtr and then rethrows any pending native error via
 * SWIGPendingException. Every method that returns a library object wraps the pointer in a new
 * owning wrapper and adds it to IPelretor.swigObjectsOwned, whose lock also guards Dispose. The
 * wrapper enforces no order among configuration, run and result calls, because each is an
 * independent forward.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spImpostorFromSingleViewPipeline : spPipeline {
  /// <summary>
  /// Handle to the derived native pipeline, kept separate from the upcast pointer given to
  /// spPipeline. HandleRef keeps this wrapper reachable for the duration of each native call that
  /// uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to spPipeline and keeps the raw pointer here. cMemoryOwn decides
  /// whether Dispose deletes the native pipeline.
  /// </summary>
  internal spImpostorFromSingleViewPipeline(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spImpostorFromSingleViewPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null pipeline wrapper yields a zero handle rather than throwing, so native code receives a
  /// null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spImpostorFromSingleViewPipeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock on swigObjectsOwned, deletes only when disposing and owning. It clears
  /// ownership first so a repeat call deletes nothing, then always calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spImpostorFromSingleViewPipeline(swigCPtr);
        // Zeroing the handle means later calls send a null pointer instead of the freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    base.Dispose(disposing);
    }
  }



  
    /// <summary>
    /// Static type-name query answered by native code, so no pipeline instance is needed.
    /// </summary>
    public static new bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// A null other is sent as a zero pointer. The result is wrapped as owning and registered only
  /// once the exception check passes.
  /// </summary>
  public static new spImpostorFromSingleViewPipeline SafeCast(spObject other) {
    spImpostorFromSingleViewPipeline ret = new spImpostorFromSingleViewPipeline(PelretorPINVOKE.spImpostorFromSingleViewPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }



  /// <summary>
  /// Paths are passed as given, and runMode crosses as its int value. The native int result is cast
  /// back to EErrorCodes, so a code with no named member still comes back as a plain numeric enum
  /// value.
  /// </summary>
  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spImpostorFromSingleViewPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// A null scene is passed as a zero handle through spScene.getCPtr. Failure can surface in two
  /// ways: as the returned code, or as a thrown exception if one was left pending.
  /// </summary>
  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spImpostorFromSingleViewPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Passes the caster's handle and the index. The caller's wrapper keeps its ownership flag, and
  /// it is not registered here.
  /// </summary>
  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    PelretorPINVOKE.spImpostorFromSingleViewPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// Returns the caster for the given type name and index as a new owning wrapper that is
  /// registered in swigObjectsOwned.
  /// </summary>
  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spImpostorFromSingleViewPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// Each call builds a new collection wrapper over the returned pointer and registers it, so
  /// repeated calls add repeated entries to swigObjectsOwned.
  /// </summary>
  public spObjectCollection GetMaterialCasters() {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// The count is read from native code on every call and is not cached in this wrapper.
  /// </summary>
  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The index is forwarded unchanged, with no managed bounds check against GetMaterialCasterCount.
  /// </summary>
  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// Returns the general pipeline settings as their own owning wrapper, distinct from the object
  /// returned by GetImpostorFromSingleViewSettings.
  /// </summary>
  public spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// Named setters return the native bool without inspecting it, so the caller must test it to
  /// learn of a rejected value.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The enum value crosses as an int together with valueEnumType cast to int, so the caller
  /// supplies both the raw value and its type tag.
  /// </summary>
  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Takes the value as text and leaves parsing to native code. The bool result is returned
  /// unchecked.
  /// </summary>
  public bool SetParameterFromString(string name, string value) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Returns the enum setting as a raw int, with no cast to any managed enum.
  /// </summary>
  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The native int is cast to ESettingValueType, the same type SetEnumParameter takes as its tag.
  /// </summary>
  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// materialIndex is forwarded unchecked, and the returned image is wrapped as owning and
  /// registered.
  /// </summary>
  public spMappingImage GetMappingImage(uint materialIndex) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  public spPipeline GetCascadedPipelineByIndex(uint index) {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// Adds the pipeline by its handle, and a null pipeline goes over as a zero handle. Ownership of
  /// the caller's wrapper is left as it was.
  /// </summary>
  public void AddCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spImpostorFromSingleViewPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// The pipeline is identified only by its native handle, not by the managed wrapper instance.
  /// </summary>
  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spImpostorFromSingleViewPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Each call wraps the native scene pointer anew and registers that wrapper.
  /// </summary>
  public spScene GetProcessedScene() {
    spScene ret = new spScene(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// Progress is read from native code as a float on each call.
  /// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Returns nothing. The caller must create sets beforehand because only its native handle is
  /// passed, and a null sets passes a zero handle.
  /// </summary>
  public void GetActiveSelectionSets(spStringArray sets) {
    PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// The copy comes back typed as the base spPipeline wrapper, owning and registered, so the
  /// members specific to this class are not reachable on it directly.
  /// </summary>
  public spPipeline NewCopy() {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spImpostorFromSingleViewPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// Each call returns a fresh owning wrapper of the settings class over the native pointer and
  /// registers it, unlike the spRealData results of that class's vector getters.
  /// </summary>
  public spImpostorFromSingleViewSettings GetImpostorFromSingleViewSettings() {
    spImpostorFromSingleViewSettings ret = new spImpostorFromSingleViewSettings(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetImpostorFromSingleViewSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

  /// <summary>
  /// Returns the tessellation settings as a new owning wrapper that is registered in
  /// swigObjectsOwned.
  /// </summary>
  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spImpostorFromSingleViewPipeline_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();    IPelretor.swigObjectsOwned.Add(ret); return ret;
  }

}

}
