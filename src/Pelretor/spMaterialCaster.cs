/*
 * Drives a native material caster: callers attach inputs through setters and tune the object
 * returned by GetMaterialCasterSettings. The inputs are source materials, textures, a caster
 * source, a mapping image, a scene, a destination material id and an output path or image. They
 * then call RunProcessing, and GetPercentDone reports the native progress value. Each setter
 * passes only the native handle of its argument, so the caller's wrapper keeps its own ownership
 * flag. Each getter that returns an object builds a fresh wrapper that owns its pointer and adds
 * it to the shared owned set. Every call rethrows a pending native exception before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

/// <summary>
/// RunProcessing, Clear, GetPercentDone, ToJSON and NewCopy hide the processing-object versions
/// with `new`. The native function that runs therefore depends on the static type of the variable
/// used for the call.
/// </summary>
public class spMaterialCaster : spProcessingObject {
  /// <summary>
  /// Handle to the caster's own native pointer; the base class keeps the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Both the base and this wrapper share cMemoryOwn, so a non-owning wrapper never deletes the
  /// native caster.
  /// </summary>
  internal spMaterialCaster(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialCaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMaterialCaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same release order as the other wrappers: clear the flag, delete only a nonzero
  /// handle, zero the handle, then run base.Dispose under the owned-set lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMaterialCaster(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMaterialCaster_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spMaterialCaster SafeCast(spObject other) {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spMaterialCaster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native int is cast to EErrorCodes without a range check, so an unnamed code still comes
  /// back as an enum value.
  /// </summary>
  public new EErrorCodes RunProcessing()  {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialCaster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void Clear()  {
    PelretorPINVOKE.spMaterialCaster_Clear(swigCPtr); 
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The float is returned exactly as the native side reports it; its scale is not adjusted here.
  /// </summary>
  public new float GetPercentDone()  {
    float ret = PelretorPINVOKE.spMaterialCaster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string ToJSON()  {
    string ret = PelretorPINVOKE.spMaterialCaster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new owning wrapper and registers it, so two calls give two distinct
  /// managed objects, both in the owned set.
  /// </summary>
  public spMaterialCasterSettings GetMaterialCasterSettings() {
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spMaterialCaster_GetMaterialCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Only the handle crosses the boundary. A null argument becomes a zero handle through getCPtr
  /// rather than raising a managed exception.
  /// </summary>
  public void SetCasterSource(spMaterialCasterSource value) {
    PelretorPINVOKE.spMaterialCaster_SetCasterSource(swigCPtr, spMaterialCasterSource.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pattern is the same as for the settings getter: a new registered wrapper on every call,
  /// even when the native pointer is unchanged.
  /// </summary>
  public spMaterialCasterSource GetCasterSource() {
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spMaterialCaster_GetCasterSource(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spMaterialCaster_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spMaterialCaster_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spMaterialCaster_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spMaterialCaster_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The id is passed as a plain int with no range check on the managed side.
  /// </summary>
  public void SetDestMaterialId(int value) {
    PelretorPINVOKE.spMaterialCaster_SetDestMaterialId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDestMaterialId() {
    int ret = PelretorPINVOKE.spMaterialCaster_GetDestMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spMaterialCaster_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spMaterialCaster_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The string is marshalled unchanged; no path check happens here.
  /// </summary>
  public void SetOutputFilePath(string value) {
    PelretorPINVOKE.spMaterialCaster_SetOutputFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputFilePath() {
    string ret = PelretorPINVOKE.spMaterialCaster_GetOutputFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An output image set here and the output file path above are separate native properties; the
  /// wrapper does not choose between them.
  /// </summary>
  public void SetOutputImage(spImageData value) {
    PelretorPINVOKE.spMaterialCaster_SetOutputImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spImageData GetOutputImage() {
    spImageData ret = new spImageData(PelretorPINVOKE.spMaterialCaster_GetOutputImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spMaterialCaster_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spMaterialCaster_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns a distinct owning wrapper around the native copy. Hiding the base NewCopy lets the
  /// result keep the caster type.
  /// </summary>
  public new spMaterialCaster NewCopy() {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spMaterialCaster_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
