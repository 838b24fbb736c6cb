/*
 * Wraps a native flipbook pipeline object so managed code can run it on an in-memory scene or a
 * scene file, attach material casters and cascaded pipelines, and read or write its settings by
 * name. Every public method forwards to one PelretorPINVOKE entry point with this wrapper's
 * handle, then rethrows any exception the native side left pending in SWIGPendingException.
 * Methods that return native objects wrap them as owning instances and add them to
 * IPelretor.swigObjectsOwned, the same collection Dispose locks while it releases the native
 * pipeline.
 */
namespace Pelretor {
public class spFlipbookPipeline : spPipeline {
  /// <summary>
  /// Handle to the native object as this derived type; the base class is given the pointer after
  /// spFlipbookPipeline_SWIGUpcast instead.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the upcast pointer and cMemoryOwn, while the unconverted pointer is
  /// kept here; the HandleRef names this wrapper as owner so it stays reachable while a native call
  /// using the handle runs.
  /// </summary>
  internal spFlipbookPipeline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spFlipbookPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// rather than a NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spFlipbookPipeline obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      // Only an explicit dispose of an owning wrapper deletes the native pipeline; with disposing
      // false this override frees nothing and only forwards to the base. Clearing swigCMemOwn
      // first makes a second Dispose skip the delete.
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spFlipbookPipeline(swigCPtr);
        // Zeroing the handle means later calls through this wrapper pass a null pointer instead of
        // the freed address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance; the pending-exception check still runs after the native call.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns as an owning spFlipbookPipeline; the wrapper is
  /// built before the pending-exception check, so if that check throws, it is never added to
  /// swigObjectsOwned. A null other is sent as a zero handle through spObject.getCPtr.
  /// </summary>
  public static spFlipbookPipeline SafeCast(spObject other) {
    spFlipbookPipeline ret = new spFlipbookPipeline(PelretorPINVOKE.spFlipbookPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// runMode crosses as its int value and the native int result is cast back to EErrorCodes without
  /// range checking, so a code with no named member reaches the caller as a bare number.
  /// </summary>
  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spFlipbookPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spFlipbookPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an existing caster wrapper by handle; no new wrapper is created or registered, unlike
  /// AddMaterialCasterByType.
  /// </summary>
  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    PelretorPINVOKE.spFlipbookPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the caster natively from a type name and returns an owning wrapper registered in
  /// swigObjectsOwned.
  /// </summary>
  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spFlipbookPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call builds and registers a new owning wrapper, so repeated calls give distinct managed
  /// objects.
  /// </summary>
  public spObjectCollection GetMaterialCasters() {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spFlipbookPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spFlipbookPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is unsigned, so a negative value cannot be passed; it is not checked against
  /// GetMaterialCasterCount on this side.
  /// </summary>
  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spFlipbookPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spFlipbookPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The name-based setters return the native bool result as is; the wrapper adds no checking of
  /// its own.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum value travels as a raw int together with its ESettingValueType, which is also sent as
  /// an int.
  /// </summary>
  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetParameterFromString(string name, string value) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spFlipbookPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spFlipbookPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spFlipbookPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spFlipbookPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spFlipbookPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw int with no enum cast, unlike GetParameterType below, which casts its result
  /// to ESettingValueType.
  /// </summary>
  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spFlipbookPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spFlipbookPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spFlipbookPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// materialIndex is sent unchecked; the returned wrapper owns its native pointer and is
  /// registered like the other getters.
  /// </summary>
  public spMappingImage GetMappingImage(uint materialIndex) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spFlipbookPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Typed as the base spPipeline, so reaching members of a concrete pipeline class needs a
  /// conversion such as this class's SafeCast.
  /// </summary>
  public spPipeline GetCascadedPipelineByIndex(uint index) {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spFlipbookPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Passes the pipeline by handle only and registers no wrapper; RemoveCascadedPipeline below
  /// takes the same kind of handle.
  /// </summary>
  public void AddCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spFlipbookPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spFlipbookPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spFlipbookPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spScene GetProcessedScene() {
    spScene ret = new spScene(PelretorPINVOKE.spFlipbookPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Nothing is cached on this side, so each call crosses into native code for the current value.
  /// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spFlipbookPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself; the caller supplies the spStringArray that the native call receives.
  /// </summary>
  public void GetActiveSelectionSets(spStringArray sets) {
    PelretorPINVOKE.spFlipbookPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed as spPipeline, so a caller needing flipbook members must convert it, for example with
  /// SafeCast.
  /// </summary>
  public spPipeline NewCopy() {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spFlipbookPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spFlipbookSettings GetFlipbookSettings() {
    spFlipbookSettings ret = new spFlipbookSettings(PelretorPINVOKE.spFlipbookPipeline_GetFlipbookSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spFlipbookPipeline_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
}
}
