/*
 * Wraps a native occlusion-mesh pipeline inside the spPipeline hierarchy. It forwards scene runs,
 * material-caster management, typed parameter access, cascaded-pipeline handling and progress
 * queries to PelretorPINVOKE along with this object's handle. After each native call, any pending
 * native exception is thrown before the result is used. Every method that returns a new wrapper
 * marks it as owning and adds it to IPelretor.swigObjectsOwned, the same collection Dispose locks
 * while deleting the native pipeline. Wrappers the caller passes in, such as casters, scenes and
 * cascaded pipelines, are only read for their handles and are never registered here.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spOcclusionMeshPipeline : spPipeline {
  /// <summary>
  /// Pipeline-typed native handle kept beside the base's upcast pointer; Dispose resets it to a
  /// zero handle so a later call does not free it twice.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the pointer after spOcclusionMeshPipeline_SWIGUpcast, and this class keeps the
  /// original cPtr for its own calls; cMemoryOwn controls whether Dispose deletes the native
  /// pipeline.
  /// </summary>
  internal spOcclusionMeshPipeline(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spOcclusionMeshPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call does not throw on this
  /// side.
  /// </summary>
  internal static HandleRef getCPtr(spOcclusionMeshPipeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks IPelretor.swigObjectsOwned for the whole teardown. Deletion happens only when disposing
  /// is true and swigCMemOwn is set, and clearing the flag first makes a repeated Dispose skip it.
  /// The base Dispose then runs on every path.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spOcclusionMeshPipeline(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped as owning before the exception check, but it is registered only if
  /// no native exception is pending.
  /// </summary>
  public new static spOcclusionMeshPipeline SafeCast(spObject other) {
    spOcclusionMeshPipeline ret = new spOcclusionMeshPipeline(PelretorPINVOKE.spOcclusionMeshPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Failures can arrive in two ways: as the returned EErrorCodes value, or as a thrown exception
  /// when native code left one pending. Callers must check the status even when nothing is thrown.
  /// runMode is passed as its int value.
  /// </summary>
  public new EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spOcclusionMeshPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scene goes through spScene.getCPtr, so a null scene reaches native code as a zero handle;
  /// the result is the same EErrorCodes status as the file-based run.
  /// </summary>
  public new EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spOcclusionMeshPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller keeps its own caster wrapper and nothing is registered here, unlike
  /// AddMaterialCasterByType, which returns a new owning wrapper.
  /// </summary>
  public new void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    PelretorPINVOKE.spOcclusionMeshPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spOcclusionMeshPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call builds and registers a new spObjectCollection wrapper, so repeated calls add more
  /// entries to swigObjectsOwned.
  /// </summary>
  public new spObjectCollection GetMaterialCasters() {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spOcclusionMeshPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is forwarded without a bounds check here; GetMaterialCasterCount gives the count to
  /// compare it against.
  /// </summary>
  public new spMaterialCaster GetMaterialCasterByIndex(uint index) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spOcclusionMeshPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spOcclusionMeshPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each setter returns the native bool unchanged, but only after the exception check, so a
  /// pending error throws instead of returning false.
  /// </summary>
  public new bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum value travels as a plain int together with its ESettingValueType, which is also
  /// converted to int for the native call.
  /// </summary>
  public new bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool SetParameterFromString(string name, string value) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typed getters return whatever native code yields for the name; if a native error is pending,
  /// it is thrown instead of returning that value.
  /// </summary>
  public new bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to ESettingValueType, with no check that it is a defined
  /// member.
  /// </summary>
  public new ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spOcclusionMeshPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spOcclusionMeshPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A new owning wrapper is registered on every call, even when the same materialIndex is
  /// requested again.
  /// </summary>
  public new spMappingImage GetMappingImage(uint materialIndex) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spOcclusionMeshPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The result is typed as the base spPipeline regardless of the cascaded pipeline's native kind;
  /// the index is not range-checked here.
  /// </summary>
  public new spPipeline GetCascadedPipelineByIndex(uint index) {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spOcclusionMeshPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Add and Remove only pass the given pipeline's handle; the caller's wrapper keeps its own
  /// ownership and is not added to swigObjectsOwned.
  /// </summary>
  public new void AddCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spOcclusionMeshPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spOcclusionMeshPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every call wraps the native scene pointer in a new owning spScene and registers it.
  /// </summary>
  public new spScene GetProcessedScene() {
    spScene ret = new spScene(PelretorPINVOKE.spOcclusionMeshPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new float GetPercentDone() {
    float ret = PelretorPINVOKE.spOcclusionMeshPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle and the caller's spStringArray are passed and nothing is returned, so any
  /// result reaches the caller through that array.
  /// </summary>
  public new void GetActiveSelectionSets(spStringArray sets) {
    PelretorPINVOKE.spOcclusionMeshPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is returned typed as spPipeline, not spOcclusionMeshPipeline, and is registered as
  /// owned.
  /// </summary>
  public new spPipeline NewCopy() {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spOcclusionMeshPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// This is the only member here without the new modifier, so it is specific to this class and
  /// hides no base method; it returns a registered, owning settings wrapper.
  /// </summary>
  public spOcclusionMeshSettings GetOcclusionMeshSettings() {
    spOcclusionMeshSettings ret = new spOcclusionMeshSettings(PelretorPINVOKE.spOcclusionMeshPipeline_GetOcclusionMeshSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
}

}
