/*
 * Wraps one native remeshing pipeline object so that managed editor code can configure and run it.
 * Each public method passes the stored native handle and its arguments to one matching
 * PelretorPINVOKE entry point. It then checks the SWIG pending-exception slot and rethrows
 * anything the native side recorded, so native failures reach callers as managed exceptions.
 * Methods that return another native object wrap the new pointer as an owning wrapper and register
 * it in IPelretor.swigObjectsOwned, the same collection Dispose locks on. Dispose frees the native
 * object at most once and then lets the base class release its own state.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own handle to the native object, while the spPipeline base is built from the upcast
/// pointer, so the base members and the members below each call native code with their own pointer.
/// </summary>
public class spRemeshingPipeline : spPipeline {
  /// <summary>
  /// HandleRef ties the raw pointer to this wrapper, so the wrapper is not collected while a native
  /// call that uses it is still running; it becomes a zero handle after disposal.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast function, while this class stores
  /// the unconverted one; cMemoryOwn goes to the base, whose ownership flag Dispose reads later.
  /// </summary>
  internal spRemeshingPipeline(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRemeshingPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so methods given a null argument pass a null pointer
  /// to native code rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(spRemeshingPipeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Takes the lock on the shared owned-objects collection, so disposal cannot overlap with other
    // code that holds the same lock.
    lock(IPelretor.swigObjectsOwned)
    {
      if(disposing) {
        if(swigCMemOwn) {
          // Clearing the flag before the delete means a second Dispose call skips the delete, so
          // the native object is freed at most once.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero)
            PelretorPINVOKE.delete_spRemeshingPipeline(swigCPtr);
          // Zeroing the handle makes any later call on this disposed wrapper pass a null pointer
          // instead of a freed one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Runs whether or not disposing is true, so the base class always gets to release its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query answered by native code from the type name alone; it needs no instance.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRemeshingPipeline_IsClassA(type);
    // If the native side recorded an exception during the call, it is rethrown here and the result
    // is discarded; every method below repeats this check right after its native call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spRemeshingPipeline SafeCast(spObject other) {
    // The pointer from the native SafeCast is wrapped as an owner, so disposing this wrapper goes
    // through delete_spRemeshingPipeline; a null argument is passed as a zero handle.
    spRemeshingPipeline ret = new spRemeshingPipeline(PelretorPINVOKE.spRemeshingPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration comes after the exception check, so when the native call throws, the wrapper is
    // left unregistered.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    // The run mode crosses as an int and the native result is cast back to EErrorCodes, so a
    // failure can show up either as a returned code or as a rethrown exception.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spRemeshingPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    // Same as the file-based run, but it takes an in-memory scene; a null scene becomes a zero
    // handle.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spRemeshingPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    // Attaches an existing caster and returns nothing; the caller keeps its own wrapper, and the
    // unsigned MaterialIndex cannot express a negative index.
    PelretorPINVOKE.spRemeshingPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    // Creates the caster natively from a type string and hands it back as a new owning wrapper.
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spRemeshingPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spObjectCollection GetMaterialCasters() {
    // Each object-returning getter builds a fresh wrapper on every call, so two calls give two
    // distinct managed objects, and each one owns its pointer and is disposed separately.
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spRemeshingPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spRemeshingPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Together with GetMaterialCasterCount, this lets callers step through the casters by index.
  /// </summary>
  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spRemeshingPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spRemeshingPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool SetBoolParameter(string name, bool value) {
    // The typed setters address a setting by name and pass back, unchanged, the boolean that the
    // native setter reports.
    bool ret = PelretorPINVOKE.spRemeshingPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spRemeshingPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spRemeshingPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spRemeshingPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spRemeshingPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    // The raw int value and its enum kind both travel as ints.
    bool ret = PelretorPINVOKE.spRemeshingPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetParameterFromString(string name, string value) {
    // Takes the value as text and leaves the parsing to native code, unlike the typed setters
    // above.
    bool ret = PelretorPINVOKE.spRemeshingPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    // Typed getters return the native result as it is; GetParameterType can be called first to
    // choose the matching getter.
    bool ret = PelretorPINVOKE.spRemeshingPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spRemeshingPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spRemeshingPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spRemeshingPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spRemeshingPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spRemeshingPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spRemeshingPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spRemeshingPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImage GetMappingImage(uint materialIndex) {
    // Returns the mapping image for one material, chosen by the unsigned materialIndex.
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spRemeshingPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPipeline GetCascadedPipelineByIndex(uint index) {
    // Wrapped as the base spPipeline, so members declared only on derived wrappers cannot be
    // reached through the returned object.
    spPipeline ret = new spPipeline(PelretorPINVOKE.spRemeshingPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void AddCascadedPipeline(spPipeline pipeline) {
    // Add and Remove pass the other pipeline's base-class handle; a null pipeline becomes a zero
    // handle.
    PelretorPINVOKE.spRemeshingPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spRemeshingPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spRemeshingPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spScene GetProcessedScene() {
    // Wraps the native scene pointer as a new owning spScene, registered like the other returned
    // objects.
    spScene ret = new spScene(PelretorPINVOKE.spRemeshingPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public float GetPercentDone() {
    // Passes the native float through with no scaling or clamping in this wrapper.
    float ret = PelretorPINVOKE.spRemeshingPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GetActiveSelectionSets(spStringArray sets) {
    // Returns nothing; the native call receives the handle of the array passed in, so any output
    // arrives through that array, which the caller creates and keeps owning.
    PelretorPINVOKE.spRemeshingPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spPipeline NewCopy() {
    // The copy is wrapped as the base spPipeline, not as spRemeshingPipeline, and is registered as
    // owned.
    spPipeline ret = new spPipeline(PelretorPINVOKE.spRemeshingPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRemeshingSettings GetRemeshingSettings() {
    // This getter and the four below it are specific to this class; spPassthroughPipeline declares
    // none of them. Each returns a new owning wrapper.
    spRemeshingSettings ret = new spRemeshingSettings(PelretorPINVOKE.spRemeshingPipeline_GetRemeshingSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spBoneSettings GetBoneSettings() {
    spBoneSettings ret = new spBoneSettings(PelretorPINVOKE.spRemeshingPipeline_GetBoneSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spGeometryCullingSettings GetGeometryCullingSettings() {
    spGeometryCullingSettings ret = new spGeometryCullingSettings(PelretorPINVOKE.spRemeshingPipeline_GetGeometryCullingSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spVisibilitySettings GetVisibilitySettings() {
    spVisibilitySettings ret = new spVisibilitySettings(PelretorPINVOKE.spRemeshingPipeline_GetVisibilitySettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spRemeshingPipeline_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
