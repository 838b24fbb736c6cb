/*
 * Wraps a native high-density mesh reduction pipeline so managed code can configure it, run it on
 * a scene file or an in-memory scene, and read results back. Each method passes this instance's
 * native handle to one PelretorPINVOKE entry point. It then checks SWIGPendingException and
 * rethrows any error the native call recorded before returning. When a method hands back another
 * native object, it wraps that object with ownership set and registers the wrapper in
 * IPelretor.swigObjectsOwned, the same list whose lock Dispose takes. Enum arguments and results
 * cross the boundary as int and are cast back on the managed side.
 */
namespace Pelretor {
using static global::System.Math;
using static global::System.Diagnostics.Trace;
using static global::Pelretor.utils;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Concurrent;
using global::System.Collections.ObjectModel;
using global::System.Runtime.InteropServices;
using global::Pelretor.Bindings;

/// <summary>
/// Derives from spPipeline. Base-class members act on the upcast pointer given to the base
/// constructor, while the members declared here use swigCPtr.
/// </summary>
public class spHighDensityMeshReductionPipeline : spPipeline {
  /// <summary>
  /// Holds the pointer as received, before upcasting, and every call in this class uses it. The
  /// base class receives the result of SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Every factory method in this
  /// class passes true.
  /// </summary>
  internal spHighDensityMeshReductionPipeline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spHighDensityMeshReductionPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// this method throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spHighDensityMeshReductionPipeline obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on IPelretor.swigObjectsOwned. Native deletion happens only when disposing
  /// is true and this wrapper owns the memory; with disposing false, only the base class runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
      if (disposing) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose call skips deletion and
          // the native object is freed once.
          swigCMemOwn = false;
          // A zero handle, such as one built from a null native result, is never passed to delete.
          if(swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spHighDensityMeshReductionPipeline(swigCPtr);
          // After the reset, any later call on this wrapper passes a null pointer to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base class then releases its own upcast handle, still inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The answer for the type name string comes entirely from the native side.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_IsClassA(type);
    // Native errors are recorded instead of thrown across the boundary. This check turns a
    // recorded error into a managed exception, and ret is then discarded.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base SafeCast with new. A null other reaches native code as a zero handle. The
  /// result is always wrapped as owning and registered, even if the native cast yields a null
  /// pointer.
  /// </summary>
  public static new spHighDensityMeshReductionPipeline SafeCast(spObject other) {
	spHighDensityMeshReductionPipeline ret = new spHighDensityMeshReductionPipeline(PelretorPINVOKE.spHighDensityMeshReductionPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// runMode crosses as int, and the native status comes back as an int cast to EErrorCodes. If an
  /// error was also recorded, the exception is thrown and the code is lost.
  /// </summary>
  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spHighDensityMeshReductionPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Does the same as RunSceneFromFile but on an in-memory scene. A null scene reaches native code
  /// as a null pointer.
  /// </summary>
  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spHighDensityMeshReductionPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Attaches a caster the caller already holds to the material at MaterialIndex. Unlike
  /// AddMaterialCasterByType, this creates no new wrapper and returns nothing.
  /// </summary>
  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    PelretorPINVOKE.spHighDensityMeshReductionPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side creates the caster from the type name string, and the result comes back as an
  /// owning, registered wrapper.
  /// </summary>
  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
	spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spHighDensityMeshReductionPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns all casters as one collection wrapper rather than one wrapper per caster.
  /// </summary>
  public spObjectCollection GetMaterialCasters() {
	spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper, so two calls with the same index give two distinct
  /// managed objects over native results.
  /// </summary>
  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
	spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper and registers it in swigObjectsOwned.
  /// </summary>
  public spPipelineSettings GetPipelineSettings() {
	spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each typed setter takes the parameter's name string and returns whatever bool the native
  /// setter reports.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// value is the raw enum integer. valueEnumType, cast to int, tells the native side which enum
  /// the integer belongs to.
  /// </summary>
  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands value to the native side as a string, so the caller need not pick a typed setter for the
  /// parameter.
  /// </summary>
  public bool SetParameterFromString(string name, string value) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getters return the native result directly. What comes back for an unknown name is decided
  /// by native code.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw enum integer. GetParameterType tells which ESettingValueType the named
  /// parameter has.
  /// </summary>
  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
	spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// materialIndex selects which material's mapping image to fetch. The image is wrapped as owning
  /// and registered.
  /// </summary>
  public spMappingImage GetMappingImage(uint materialIndex) {
	spMappingImage ret = new spMappingImage(PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the base spPipeline wrapper, not the concrete pipeline type. SafeCast it to reach
  /// members of the derived type.
  /// </summary>
  public spPipeline GetCascadedPipelineByIndex(uint index) {
	spPipeline ret = new spPipeline(PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Pass the same pipeline wrapper to RemoveCascadedPipeline to undo this. A null pipeline reaches
  /// native code as a zero handle.
  /// </summary>
  public void AddCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spHighDensityMeshReductionPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spHighDensityMeshReductionPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the scene held natively by the pipeline in a new owning, registered wrapper.
  /// </summary>
  public spScene GetProcessedScene() {
	spScene ret = new spScene(PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied array rather than returning one, so sets must be created before the
  /// call.
  /// </summary>
  public void GetActiveSelectionSets(spStringArray sets) {
    PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the copy as the base spPipeline, so SafeCast is needed to use the high-density members
  /// on it.
  /// </summary>
  public spPipeline NewCopy() {
	spPipeline ret = new spPipeline(PelretorPINVOKE.spHighDensityMeshReductionPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the reduction-specific settings object, kept separate from the general one returned by
  /// GetPipelineSettings.
  /// </summary>
  public spHighDensityMeshReductionSettings GetHighDensityMeshReductionSettings() {
	spHighDensityMeshReductionSettings ret = new spHighDensityMeshReductionSettings(PelretorPINVOKE.spHighDensityMeshReductionPipeline_GetHighDensityMeshReductionSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
