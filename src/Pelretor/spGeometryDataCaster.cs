/*
 * Wraps a native geometry data caster so managed code can attach its inputs, run it and read back
 * its output and settings. Every public method passes swigCPtr to a matching PelretorPINVOKE entry
 * point and then rethrows any exception the native call left pending. Setters hand over the native
 * pointer of the wrapper they receive. Object getters build a new owning wrapper around the
 * returned pointer and add it to IPelretor.swigObjectsOwned, which Dispose also locks on. A caller
 * fills in the scene, mapping image, source tables and output target, calls RunProcessing, and
 * reads the returned error code.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Because this derives from spMaterialCaster, each instance also has the base wrapper's own
/// handle, which the constructor builds from the upcast pointer.
/// </summary>
public class spGeometryDataCaster : spMaterialCaster {
  /// <summary>
  /// Holds the native pointer as this class's own type. It sits beside the base's handle, and
  /// Dispose replaces it with a zero handle once the native object is released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base gets the pointer
  /// converted by spGeometryDataCaster_SWIGUpcast, while this class keeps the unconverted one for
  /// its own calls. The pointer is not checked, so a zero pointer still yields a wrapper.
  /// </summary>
  internal spGeometryDataCaster(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGeometryDataCaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null argument becomes a zero handle
  /// instead of causing a NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spGeometryDataCaster obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on IPelretor.swigObjectsOwned. Native memory is deleted only when disposing
  /// is true and this wrapper owns it. With disposing false, control goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    if(disposing) {
      if(swigCMemOwn) {
        // Ownership is cleared before the delete, so a second Dispose skips this block instead of
        // deleting the same native object twice.
        swigCMemOwn = false;
        if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spGeometryDataCaster(swigCPtr);
        // After disposal, any call through swigCPtr passes a zero pointer rather than the freed
        // address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }



  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spGeometryDataCaster_IsClassA(type);
    // Native failures are recorded as a pending exception instead of being thrown across the
    // boundary. Every method checks for one right after its call and rethrows it, so a failed
    // call's return value is never seen.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spGeometryDataCaster SafeCast(spObject other) {
    
    // The wrapper is built and registered whatever pointer SafeCast returns. If that pointer is
    // zero, Dispose later skips the delete because of its zero check.
    spGeometryDataCaster ret = new spGeometryDataCaster(PelretorPINVOKE.spGeometryDataCaster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMaterialCasterSettings GetMaterialCasterSettings() {
    // Each call makes a new owning managed wrapper and registers it, so calling this twice gives
    // two distinct managed objects.
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spGeometryDataCaster_GetMaterialCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetCasterSource(spMaterialCasterSource value) {
    PelretorPINVOKE.spGeometryDataCaster_SetCasterSource(swigCPtr, spMaterialCasterSource.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialCasterSource GetCasterSource() {
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spGeometryDataCaster_GetCasterSource(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spGeometryDataCaster_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spGeometryDataCaster_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spGeometryDataCaster_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spGeometryDataCaster_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetDestMaterialId(int value) {
    PelretorPINVOKE.spGeometryDataCaster_SetDestMaterialId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDestMaterialId() {
    int ret = PelretorPINVOKE.spGeometryDataCaster_GetDestMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spGeometryDataCaster_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spGeometryDataCaster_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetOutputFilePath(string value) {
    PelretorPINVOKE.spGeometryDataCaster_SetOutputFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputFilePath() {
    string ret = PelretorPINVOKE.spGeometryDataCaster_GetOutputFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImage(spImageData value) {
    PelretorPINVOKE.spGeometryDataCaster_SetOutputImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spImageData GetOutputImage() {
    spImageData ret = new spImageData(PelretorPINVOKE.spGeometryDataCaster_GetOutputImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spGeometryDataCaster_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spGeometryDataCaster_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMaterialCaster NewCopy() {
    // The copy comes back typed as spMaterialCaster rather than spGeometryDataCaster, so this
    // class's own methods are not available on the result as returned.
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spGeometryDataCaster_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes RunProcessing() {
    // The native int is cast to EErrorCodes without checking it against the enum's defined
    // members, so an unknown code still comes back as a numeric enum value.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spGeometryDataCaster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spGeometryDataCaster_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spGeometryDataCaster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spGeometryDataCaster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spGeometryDataCasterSettings GetGeometryDataCasterSettings() {
    // Unlike GetMaterialCasterSettings, this getter returns spGeometryDataCasterSettings, which
    // adds the channel, field, layer and mapping accessors.
    spGeometryDataCasterSettings ret = new spGeometryDataCasterSettings(PelretorPINVOKE.spGeometryDataCaster_GetGeometryDataCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
