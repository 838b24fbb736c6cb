/*
 * Wraps a native ambient-occlusion caster so managed code can point it at a scene, source
 * materials and textures, a mapping image and a destination material id, run the bake with
 * RunProcessing and fetch the result with GetOutputImage or via the output file path. Each method
 * forwards straight to a PelretorPINVOKE entry point using the handle held here and then rethrows
 * any native error left pending. Getters that return objects wrap the returned native pointer as
 * an owning object and register it in IPelretor.swigObjectsOwned. The shown code enforces no call
 * order; every setter takes effect at once on the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spAmbientOcclusionCaster : spMaterialCaster {
  /// <summary>
  /// Pointer to the native object typed as this class; the base class holds a separately upcast
  /// pointer to the same object, and every occlusion-specific call here uses this field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// One native object, two pointers: the upcast pointer goes to the base constructor and cPtr is
  /// kept here. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spAmbientOcclusionCaster(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAmbientOcclusionCaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so setters can pass null through; for example,
  /// SetScene(null) sends IntPtr.Zero to native code.
  /// </summary>
  internal static HandleRef getCPtr(spAmbientOcclusionCaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes the same lock object that the wrapping getters register into, so teardown and
  /// registration run under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose skips deletion and does not
          // free the same native object twice.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spAmbientOcclusionCaster(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Runs even when disposing is false; this class frees native memory only on the disposing
      // path.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spAmbientOcclusionCaster_IsClassA(type);
    // Native errors come back as a pending exception rather than a return value; each wrapper
    // checks right after the call, and if one is pending the computed result is discarded and the
    // exception is thrown.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spAmbientOcclusionCaster SafeCast(spObject other) {
    // The returned pointer is wrapped as owning, so disposing the result deletes that native
    // object.
    spAmbientOcclusionCaster ret = new spAmbientOcclusionCaster(PelretorPINVOKE.spAmbientOcclusionCaster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registering keeps a managed reference to the new wrapper in the shared owned-objects
    // collection.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMaterialCasterSettings GetMaterialCasterSettings() {
    // The result is typed as the base settings class; GetAmbientOcclusionCasterSettings exposes
    // the occlusion-specific members.
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spAmbientOcclusionCaster_GetMaterialCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetCasterSource(spMaterialCasterSource value) {
    PelretorPINVOKE.spAmbientOcclusionCaster_SetCasterSource(swigCPtr, spMaterialCasterSource.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialCasterSource GetCasterSource() {
    // Each call builds a fresh owning wrapper, so two calls give two distinct managed objects and
    // comparing them by reference yields false.
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spAmbientOcclusionCaster_GetCasterSource(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spAmbientOcclusionCaster_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spAmbientOcclusionCaster_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spAmbientOcclusionCaster_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spAmbientOcclusionCaster_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetDestMaterialId(int value) {
    PelretorPINVOKE.spAmbientOcclusionCaster_SetDestMaterialId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDestMaterialId() {
    int ret = PelretorPINVOKE.spAmbientOcclusionCaster_GetDestMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spAmbientOcclusionCaster_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spAmbientOcclusionCaster_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetOutputFilePath(string value) {
    PelretorPINVOKE.spAmbientOcclusionCaster_SetOutputFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputFilePath() {
    string ret = PelretorPINVOKE.spAmbientOcclusionCaster_GetOutputFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImage(spImageData value) {
    PelretorPINVOKE.spAmbientOcclusionCaster_SetOutputImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spImageData GetOutputImage() {
    spImageData ret = new spImageData(PelretorPINVOKE.spAmbientOcclusionCaster_GetOutputImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spAmbientOcclusionCaster_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spAmbientOcclusionCaster_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMaterialCaster NewCopy() {
    // The copy comes back typed as spMaterialCaster, not as this class; call SafeCast on it to
    // reach the occlusion-specific methods.
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spAmbientOcclusionCaster_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes RunProcessing() {
    // The native int is cast to EErrorCodes without a range check, and a pending exception takes
    // precedence over the returned code.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spAmbientOcclusionCaster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spAmbientOcclusionCaster_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    // The progress value is returned exactly as native code reports it, with no managed scaling or
    // clamping.
    float ret = PelretorPINVOKE.spAmbientOcclusionCaster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spAmbientOcclusionCaster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAdditionalSourceScene(spScene value) {
    // Passes the scene handle through as it is, so null becomes a zero handle.
    PelretorPINVOKE.spAmbientOcclusionCaster_SetAdditionalSourceScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spAmbientOcclusionCasterSettings GetAmbientOcclusionCasterSettings() {
    spAmbientOcclusionCasterSettings ret = new spAmbientOcclusionCasterSettings(PelretorPINVOKE.spAmbientOcclusionCaster_GetAmbientOcclusionCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
}

}
