/*
 * Wraps two native billboard-cloud pipeline objects as managed classes. Each class holds a handle
 * to its native instance and forwards every public call through the PelretorPINVOKE entry points
 * named after that class. Each forwarding method passes its own handle plus the marshalled
 * arguments, then checks SWIGPendingException and rethrows any exception the native side left
 * pending before it returns a result. Methods that return other native objects wrap the returned
 * pointer in a new owning wrapper and add it to the shared IPelretor.swigObjectsOwned collection,
 * which Dispose also locks. Enums cross the boundary as ints in both directions.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of the general billboard-cloud pipeline. Its own handle field and the one in
/// spPipeline refer to the same native object through different types.
/// </summary>
public class spBillboardCloudPipeline : spPipeline {
  // Pointer to the C++ instance.
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted by SWIGUpcast, so spPipeline sees the
  /// native object as its own type, while this class keeps the unconverted pointer for its own
  /// entry points. Under native multiple inheritance the two addresses can differ, so neither may
  /// be used in place of the other.
  /// </summary>
  internal spBillboardCloudPipeline(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spBillboardCloudPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable for the whole of
    // each P/Invoke call that receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spBillboardCloudPipeline obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code instead of getting a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native instance owned by this wrapper, then lets spPipeline release its part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks the same shared collection that the object-returning methods register new wrappers in,
    // so concurrent disposals run one at a time.
    lock(IPelretor.swigObjectsOwned) {
				// Only an explicit dispose of an owning wrapper deletes the native object. With
				// disposing false, this override deletes nothing and only forwards to the base.
				if(disposing && swigCMemOwn) {
					// Ownership is cleared before the delete, so a second Dispose call sees false
					// and skips it. The native object is therefore freed at most once through this
					// path.
					swigCMemOwn = false;
					// A zero handle, such as one from a wrapper built around a null pointer, is
					// never passed to the native delete.
					if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spBillboardCloudPipeline(swigCPtr);
					// After the reset, later calls on this wrapper pass a null pointer rather than
					// the address of the freed object.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Runs inside the lock. When the delete above ran, swigCMemOwn is already false
				// here, so the base sees the ownership flag as cleared.
				base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static check that asks the native side whether the given type name matches this class. It
  /// needs no instance handle.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_IsClassA(type);
    // Native errors are not thrown across the boundary. They are stored as pending and rethrown
    // here, so the computed return value is dropped whenever an exception is pending.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a derived wrapper from any spObject wrapper by letting the native side cast its
  /// pointer.
  /// </summary>
  public static spBillboardCloudPipeline SafeCast(spObject other) {
    // A null argument reaches native code as a zero handle. The pointer that comes back is wrapped
    // as owning and is not tested for zero here.
    spBillboardCloudPipeline ret = new spBillboardCloudPipeline(PelretorPINVOKE.spBillboardCloudPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // If the pending check above throws, the new wrapper is never added to the collection and is
    // never returned.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Passes both paths as strings and runMode as its int value to the native run. The int result is
  /// cast to EErrorCodes without validation, so values with no named member pass through unchanged.
  /// </summary>
  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spBillboardCloudPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs on an existing scene object; a null scene goes through as a zero handle. The result is
  /// cast the same way as in RunSceneFromFile.
  /// </summary>
  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spBillboardCloudPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands an existing caster to the native pipeline for the given material index. This call leaves
  /// the caster wrapper's own ownership flag unchanged.
  /// </summary>
  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    PelretorPINVOKE.spBillboardCloudPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side creates the caster from a type name. It is returned through a new owning
  /// wrapper, registered like every other returned object.
  /// </summary>
  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spBillboardCloudPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh collection wrapper with `new`, so two calls yield two distinct
  /// managed objects even if the native pointer is the same.
  /// </summary>
  public spObjectCollection GetMaterialCasters() {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spBillboardCloudPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The count is read from native code on every call; no managed copy is cached.
  /// </summary>
  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spBillboardCloudPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed through with no managed check. With a count of 3, only the native side
  /// decides what index 3 does, and any error it raises surfaces through the pending-exception
  /// check.
  /// </summary>
  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spBillboardCloudPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the pipeline's settings object, and each call adds another
  /// entry to swigObjectsOwned.
  /// </summary>
  public spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spBillboardCloudPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The bool from the native setter is returned unchanged, and this wrapper gives it no meaning of
  /// its own. The typed setters below follow the same shape.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum value travels as a plain int together with valueEnumType cast to int, so the native
  /// side receives both the number and the type tag.
  /// </summary>
  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both name and value are strings, which leaves conversion of the value to the parameter's type
  /// to the native side.
  /// </summary>
  public bool SetParameterFromString(string name, string value) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getters pass only the name and return the native value as is. Nothing here reports an unknown
  /// name other than a pending native exception.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spBillboardCloudPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spBillboardCloudPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spBillboardCloudPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spBillboardCloudPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marshalling of the returned string is set by the P/Invoke declaration in PelretorPINVOKE; this
  /// method adds no conversion.
  /// </summary>
  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spBillboardCloudPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw int rather than an enum type, so callers must cast it themselves.
  /// GetParameterType reports the type stored under a name.
  /// </summary>
  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spBillboardCloudPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to ESettingValueType without a range check.
  /// </summary>
  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spBillboardCloudPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped as owning and registered, like every object-returning method here.
  /// </summary>
  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spBillboardCloudPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// materialIndex is passed as given, with no managed check against GetMaterialCasterCount or any
  /// other count.
  /// </summary>
  public spMappingImage GetMappingImage(uint materialIndex) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spBillboardCloudPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The managed wrapper is always spPipeline, whatever derived native type sits at that index.
  /// </summary>
  public spPipeline GetCascadedPipelineByIndex(uint index) {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spBillboardCloudPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null pipeline reaches native code as a zero handle. The managed wrapper's ownership flag is
  /// left as it is.
  /// </summary>
  public void AddCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spBillboardCloudPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same handle conversion as AddCascadedPipeline. GetCascadedPipelineCount reads the
  /// native count afterwards.
  /// </summary>
  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spBillboardCloudPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spBillboardCloudPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields a separate owning scene wrapper, which is registered in swigObjectsOwned.
  /// </summary>
  public spScene GetProcessedScene() {
    spScene ret = new spScene(PelretorPINVOKE.spBillboardCloudPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Reads the native progress value as a float and returns it without scaling.
  /// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spBillboardCloudPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing itself. Any result can only come through the native array behind the sets
  /// handle, and a null sets goes over as a zero handle.
  /// </summary>
  public void GetActiveSelectionSets(spStringArray sets) {
    PelretorPINVOKE.spBillboardCloudPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as an owning spPipeline, not as spBillboardCloudPipeline.
  /// </summary>
  public spPipeline NewCopy() {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spBillboardCloudPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Billboard-cloud settings, returned through a new owning, registered wrapper.
  /// </summary>
  public spBillboardCloudSettings GetBillboardCloudSettings() {
    spBillboardCloudSettings ret = new spBillboardCloudSettings(PelretorPINVOKE.spBillboardCloudPipeline_GetBillboardCloudSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Tessellation settings, returned through the same owning, registered wrapper pattern.
  /// </summary>
  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spBillboardCloudPipeline_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

/// <summary>
/// Vegetation variant with the same members and call pattern as spBillboardCloudPipeline, bound to
/// the spBillboardCloudVegetationPipeline native entry points. The notes on that class apply line
/// for line.
/// </summary>
public class spBillboardCloudVegetationPipeline : spPipeline {
  // Pointer to the C++ instance.
  private HandleRef swigCPtr;

  /// <summary>
  /// As in the general pipeline, the upcast pointer goes to the base and the raw pointer is kept
  /// here.
  /// </summary>
  internal spBillboardCloudVegetationPipeline(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spBillboardCloudVegetationPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spBillboardCloudVegetationPipeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same guarded delete as the general pipeline, but it calls this class's own native delete entry
  /// point.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
				// Ownership is cleared before the delete, so repeated Dispose calls free the
				// native object at most once.
				if(disposing && swigCMemOwn) {
					swigCMemOwn = false;
					if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spBillboardCloudVegetationPipeline(swigCPtr);
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Checks the type name against the vegetation class, and the answer comes entirely from the
  /// native side.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast to the vegetation type. The returned pointer is wrapped and registered without a
  /// zero check.
  /// </summary>
  public static spBillboardCloudVegetationPipeline SafeCast(spObject other) {
    spBillboardCloudVegetationPipeline ret = new spBillboardCloudVegetationPipeline(PelretorPINVOKE.spBillboardCloudVegetationPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Path strings and runMode as an int go to the vegetation entry point. The result is an
  /// unchecked cast to EErrorCodes.
  /// </summary>
  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spBillboardCloudVegetationPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs on an existing scene; a null scene becomes a zero handle.
  /// </summary>
  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spBillboardCloudVegetationPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caster is handed over by handle for MaterialIndex, and its managed ownership flag is not
  /// changed.
  /// </summary>
  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    PelretorPINVOKE.spBillboardCloudVegetationPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caster is created natively by type name and returned as a registered owning wrapper.
  /// </summary>
  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spBillboardCloudVegetationPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spObjectCollection GetMaterialCasters() {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is not checked against GetMaterialCasterCount on the managed side.
  /// </summary>
  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Typed setters return the native bool unchanged.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum value and its type tag both travel as ints.
  /// </summary>
  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetParameterFromString(string name, string value) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a raw int; GetParameterType gives the type stored under the name.
  /// </summary>
  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// materialIndex is passed through unchecked.
  /// </summary>
  public spMappingImage GetMappingImage(uint materialIndex) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Wrapped as a plain spPipeline, whatever native type sits at that index.
  /// </summary>
  public spPipeline GetCascadedPipelineByIndex(uint index) {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null child pipeline goes over as a zero handle.
  /// </summary>
  public void AddCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spBillboardCloudVegetationPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spBillboardCloudVegetationPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spScene GetProcessedScene() {
    spScene ret = new spScene(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any result arrives only through the native array behind sets.
  /// </summary>
  public void GetActiveSelectionSets(spStringArray sets) {
    PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy comes back as an owning spPipeline wrapper, not as the vegetation type.
  /// </summary>
  public spPipeline NewCopy() {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spBillboardCloudVegetationPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the same spBillboardCloudSettings type as the general pipeline, wrapped and registered
  /// on each call.
  /// </summary>
  public spBillboardCloudSettings GetBillboardCloudSettings() {
    spBillboardCloudSettings ret = new spBillboardCloudSettings(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetBillboardCloudSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Tessellation settings, returned through a new owning, registered wrapper.
  /// </summary>
  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spBillboardCloudVegetationPipeline_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
