/*
 * Exposes a native displacement caster to managed code. Source materials, source textures, a
 * mapping image, a destination material ID, a scene and an output image or file path are passed in
 * through setters, and RunProcessing acts on them and returns an EErrorCodes result. Each method
 * calls one PelretorPINVOKE function on swigCPtr and then rethrows any exception the native side
 * left pending. Getters return new owning wrappers registered in IPelretor.swigObjectsOwned, the
 * same collection that Dispose locks.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spDisplacementCaster : spMaterialCaster {
  /// <summary>
  /// Native pointer typed as this class; the base constructor receives the pointer upcast to the
  /// material-caster type.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is handed to the base, and Dispose reads the inherited swigCMemOwn flag to decide
  /// whether to delete the native object.
  /// </summary>
  internal spDisplacementCaster(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spDisplacementCaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls taking this type receive a null pointer
  /// for it.
  /// </summary>
  internal static HandleRef getCPtr(spDisplacementCaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the shared ownership collection so teardown does not run at the same time as other code
  /// holding that lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // Deletion happens only when disposing is true and this wrapper owns the native object;
      // otherwise the method only forwards to the base.
      if (disposing && swigCMemOwn) {
        // Clearing the inherited flag first means a repeated Dispose skips the delete instead of
        // freeing the object twice.
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spDisplacementCaster(swigCPtr);
        }
        // A zeroed handle makes later calls through this wrapper pass a null pointer rather than a
        // freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always runs, so the base material-caster wrapper gets its own cleanup even when nothing
      // was deleted here.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spDisplacementCaster_IsClassA(type);
    // Pending-exception check: the native layer records an exception instead of throwing, and it
    // is rethrown here, discarding ret.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whatever the native cast returns is wrapped as an owning object and registered; a null other
  /// is sent as a zero handle.
  /// </summary>
  public static spDisplacementCaster SafeCast(spObject other) {
    spDisplacementCaster ret = new spDisplacementCaster(PelretorPINVOKE.spDisplacementCaster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the general material-caster settings wrapper; GetDisplacementCasterSettings below
  /// returns a separate wrapper of the displacement-specific type.
  /// </summary>
  public spMaterialCasterSettings GetMaterialCasterSettings() {
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spDisplacementCaster_GetMaterialCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero handle through spMaterialCasterSource.getCPtr.
  /// </summary>
  public void SetCasterSource(spMaterialCasterSource value) {
    PelretorPINVOKE.spDisplacementCaster_SetCasterSource(swigCPtr, spMaterialCasterSource.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialCasterSource GetCasterSource() {
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spDisplacementCaster_GetCasterSource(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spDisplacementCaster_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spDisplacementCaster_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The material table is forwarded as a handle; the managed side does not check its contents.
  /// </summary>
  public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spDisplacementCaster_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spDisplacementCaster_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The ID is forwarded as given, with no range check on the managed side.
  /// </summary>
  public void SetDestMaterialId(int value) {
    PelretorPINVOKE.spDisplacementCaster_SetDestMaterialId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDestMaterialId() {
    int ret = PelretorPINVOKE.spDisplacementCaster_GetDestMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spDisplacementCaster_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spDisplacementCaster_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The path string is marshalled as is, with no managed-side check that it exists or can be
  /// written.
  /// </summary>
  public void SetOutputFilePath(string value) {
    PelretorPINVOKE.spDisplacementCaster_SetOutputFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputFilePath() {
    string ret = PelretorPINVOKE.spDisplacementCaster_GetOutputFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImage(spImageData value) {
    PelretorPINVOKE.spDisplacementCaster_SetOutputImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper, even if the native side hands back the same image each
  /// time.
  /// </summary>
  public spImageData GetOutputImage() {
    spImageData ret = new spImageData(PelretorPINVOKE.spDisplacementCaster_GetOutputImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spDisplacementCaster_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spDisplacementCaster_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as the base spMaterialCaster type, so displacement-specific members are
  /// not reachable through the returned object without a cast.
  /// </summary>
  public spMaterialCaster NewCopy() {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spDisplacementCaster_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Native failures come back as the EErrorCodes value; an exception is thrown only when the
  /// native layer left one pending.
  /// </summary>
  public EErrorCodes RunProcessing() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spDisplacementCaster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spDisplacementCaster_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spDisplacementCaster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spDisplacementCaster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper, registered in swigObjectsOwned like the other object getters.
  /// </summary>
  public spDisplacementCasterSettings GetDisplacementCasterSettings() {
    spDisplacementCasterSettings ret = new spDisplacementCasterSettings(PelretorPINVOKE.spDisplacementCaster_GetDisplacementCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
