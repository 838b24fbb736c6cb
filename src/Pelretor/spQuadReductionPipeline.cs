/*
 * Wraps one native quad-reduction pipeline in a managed class. Each public method passes this
 * object's stored native handle to a matching PelretorPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any error the native call recorded before it returns. Enums
 * cross the boundary as ints and are cast back on the way out. Methods that hand back engine
 * objects wrap the returned pointer in a new owning wrapper and add it to
 * IPelretor.swigObjectsOwned. Dispose locks that same list while it releases the native pipeline.
 * Settings, material casters, mapping images and cascaded pipelines are all reached through such
 * getters, and runs report their outcome as EErrorCodes.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle for one native pipeline object. The base class holds the upcast pointer, and this
/// class keeps the pointer of its own type, so each layer calls native functions with the pointer
/// it expects.
/// </summary>
public class spQuadReductionPipeline : spPipeline {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper alive for the
  /// length of each P/Invoke call. It is set to a zero handle once the native object has been
  /// deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer after spQuadReductionPipeline_SWIGUpcast, while swigCPtr
  /// keeps the original. cMemoryOwn becomes the inherited swigCMemOwn flag, which decides whether
  /// Dispose deletes the native object.
  /// </summary>
  internal spQuadReductionPipeline(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spQuadReductionPipeline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into any native call sends a null
  /// pointer instead of throwing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(spQuadReductionPipeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs inside a lock on IPelretor.swigObjectsOwned, so disposal cannot overlap with other code
  /// that locks the same list.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // The native object is deleted only when disposing is true and this wrapper owns the memory.
      // Otherwise the method goes straight to base.Dispose.
      if (disposing && swigCMemOwn) {
        // The flag is cleared before the delete call, so a second Dispose finds it false and
        // cannot delete the same native object twice.
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spQuadReductionPipeline(swigCPtr);
        // With the handle zeroed, getCPtr on a disposed wrapper yields a null pointer rather than
        // the address of freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path and still inside the lock, so the base class's disposal happens whether
      // or not this class deleted anything.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// new hides the base class's static IsClassA. The type name goes to the native side, and its
  /// answer is returned after the pending-exception check.
  /// </summary>
  public new static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is passed through spObject.getCPtr, so null becomes a null pointer. The native result is
  /// wrapped as an owning spQuadReductionPipeline and registered in swigObjectsOwned.
  /// </summary>
  public static spQuadReductionPipeline SafeCast(spObject other) {
    spQuadReductionPipeline ret = new spQuadReductionPipeline(PelretorPINVOKE.spQuadReductionPipeline_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Both paths go across as strings and runMode as its int value. The run's outcome comes back as
  /// a native int cast to EErrorCodes. Errors recorded through the pending-exception mechanism are
  /// thrown instead of returned.
  /// </summary>
  public EErrorCodes RunSceneFromFile(string inputScene, string outputScene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spQuadReductionPipeline_RunSceneFromFile(swigCPtr, inputScene, outputScene, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null scene is sent as a null pointer by spScene.getCPtr. The outcome is reported the same
  /// way as in RunSceneFromFile.
  /// </summary>
  public EErrorCodes RunScene(spScene scene, EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spQuadReductionPipeline_RunScene(swigCPtr, spScene.getCPtr(scene), (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the caster's native pointer is handed over. No new wrapper is created or registered, so
  /// the caller's own wrapper stays the managed reference to that caster.
  /// </summary>
  public void AddMaterialCaster(spMaterialCaster MaterialCaster, uint MaterialIndex) {
    PelretorPINVOKE.spQuadReductionPipeline_AddMaterialCaster(swigCPtr, spMaterialCaster.getCPtr(MaterialCaster), MaterialIndex);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike AddMaterialCaster, the native side creates the caster from a type name, and the caster
  /// comes back in a new owning wrapper.
  /// </summary>
  public spMaterialCaster AddMaterialCasterByType(string CasterType, uint MaterialIndex) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spQuadReductionPipeline_AddMaterialCasterByType(swigCPtr, CasterType, MaterialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A getter of this shape builds a new wrapper on every call. Two calls therefore yield distinct
  /// managed objects even if they refer to the same native object, so reference equality between
  /// results says nothing.
  /// </summary>
  public spObjectCollection GetMaterialCasters() {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spQuadReductionPipeline_GetMaterialCasters(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetMaterialCasterCount() {
    uint ret = PelretorPINVOKE.spQuadReductionPipeline_GetMaterialCasterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is unsigned, so a negative value cannot be passed without an explicit cast. No bounds
  /// check against GetMaterialCasterCount happens on the managed side.
  /// </summary>
  public spMaterialCaster GetMaterialCasterByIndex(uint index) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spQuadReductionPipeline_GetMaterialCasterByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The result is typed as the base spPipelineSettings wrapper.
  /// </summary>
  public spPipelineSettings GetPipelineSettings() {
    spPipelineSettings ret = new spPipelineSettings(PelretorPINVOKE.spQuadReductionPipeline_GetPipelineSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Every name-based setter returns the native call's bool unchanged. The typed getters further
  /// down read values back by the same names.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum value travels as a plain int, and valueEnumType is converted to int and sent
  /// alongside it.
  /// </summary>
  public bool SetEnumParameter(string name, int value, ESettingValueType valueEnumType) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_SetEnumParameter(swigCPtr, name, value, (int)valueEnumType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed as text, and converting it to the setting's type is left to the native
  /// side.
  /// </summary>
  public bool SetParameterFromString(string name, string value) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_SetParameterFromString(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spQuadReductionPipeline_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spQuadReductionPipeline_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spQuadReductionPipeline_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spQuadReductionPipeline_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spQuadReductionPipeline_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw int, so the caller casts it to whichever enum type the setting uses.
  /// </summary>
  public int GetEnumParameter(string name) {
    int ret = PelretorPINVOKE.spQuadReductionPipeline_GetEnumParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast from int is unchecked, as with all C# enum casts. A native value that no
  /// ESettingValueType member defines still comes back holding that number.
  /// </summary>
  public ESettingValueType GetParameterType(string name) {
    ESettingValueType ret = (ESettingValueType)PelretorPINVOKE.spQuadReductionPipeline_GetParameterType(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spQuadReductionPipeline_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// materialIndex picks the material whose mapping image is returned. The result is wrapped and
  /// registered like the other object getters.
  /// </summary>
  public spMappingImage GetMappingImage(uint materialIndex) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spQuadReductionPipeline_GetMappingImage(swigCPtr, materialIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Always wrapped as the base spPipeline, whatever the native pipeline's concrete kind. Reaching
  /// a derived API needs a SafeCast on the target class.
  /// </summary>
  public spPipeline GetCascadedPipelineByIndex(uint index) {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spQuadReductionPipeline_GetCascadedPipelineByIndex(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Adding and removing pass only native pointers. This pipeline keeps no reference to the managed
  /// wrappers themselves.
  /// </summary>
  public void AddCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spQuadReductionPipeline_AddCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveCascadedPipeline(spPipeline pipeline) {
    PelretorPINVOKE.spQuadReductionPipeline_RemoveCascadedPipeline(swigCPtr, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCascadedPipelineCount() {
    uint ret = PelretorPINVOKE.spQuadReductionPipeline_GetCascadedPipelineCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spScene GetProcessedScene() {
    spScene ret = new spScene(PelretorPINVOKE.spQuadReductionPipeline_GetProcessedScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call reads the value from the native object, because nothing is cached on the managed
  /// side.
  /// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spQuadReductionPipeline_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Results are written into the caller-supplied spStringArray rather than returned, so the caller
  /// creates that array before the call.
  /// </summary>
  public void GetActiveSelectionSets(spStringArray sets) {
    PelretorPINVOKE.spQuadReductionPipeline_GetActiveSelectionSets(swigCPtr, spStringArray.getCPtr(sets));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy comes back typed as spPipeline. spQuadReductionPipeline.SafeCast gives access to
  /// quad-specific getters such as GetQuadReductionSettings.
  /// </summary>
  public spPipeline NewCopy() {
    spPipeline ret = new spPipeline(PelretorPINVOKE.spQuadReductionPipeline_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the spQuadReductionSettings view, wrapped and registered in swigObjectsOwned like the
  /// other returned objects.
  /// </summary>
  public spQuadReductionSettings GetQuadReductionSettings() {
    spQuadReductionSettings ret = new spQuadReductionSettings(PelretorPINVOKE.spQuadReductionPipeline_GetQuadReductionSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The vertex weight settings are wrapped as a new owning object on each call, as with the other
  /// settings getters.
  /// </summary>
  public spVertexWeightSettings GetVertexWeightSettings() {
    spVertexWeightSettings ret = new spVertexWeightSettings(PelretorPINVOKE.spQuadReductionPipeline_GetVertexWeightSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
                                                                          IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}
}
