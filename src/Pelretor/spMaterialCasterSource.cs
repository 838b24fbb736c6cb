/*
 * Wraps a native bundle of material-casting inputs: a material table, a texture table, a mapping
 * image and a collection of custom fields, which can be saved to a folder and loaded from one.
 * Setters pass the native handles of existing wrappers, and getters build a new owning wrapper
 * around what the native side returns and register it in swigObjectsOwned. The folder operations
 * return their outcome as EErrorCodes, and an exception pending after any native call is still
 * rethrown.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spMaterialCasterSource : spObject {
  private HandleRef swigCPtr;

  internal spMaterialCasterSource(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialCasterSource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMaterialCasterSource obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so repeated Dispose calls free the native
  /// source at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMaterialCasterSource(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMaterialCasterSource_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is owning and registered, whatever handle the cast returns.
  /// </summary>
  public static spMaterialCasterSource SafeCast(spObject other) {
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spMaterialCasterSource_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The path string is passed unchanged; the native status is cast to EErrorCodes without a range
  /// check.
  /// </summary>
  public EErrorCodes SaveToFolder(string path) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialCasterSource_SaveToFolder(swigCPtr, path);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native status cast to EErrorCodes, so callers must read this value to learn the
  /// outcome.
  /// </summary>
  public EErrorCodes LoadFromFolder(string path) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialCasterSource_LoadFromFolder(swigCPtr, path);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the table's handle crosses; a null table becomes a zero handle through getCPtr.
  /// </summary>
  public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spMaterialCasterSource_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new owning wrapper is made on each call, so repeated calls give distinct managed objects.
  /// </summary>
  public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spMaterialCasterSource_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spMaterialCasterSource_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spMaterialCasterSource_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The mapping image is passed by handle, in the same way as the tables.
  /// </summary>
  public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spMaterialCasterSource_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spMaterialCasterSource_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The collection is passed by its handle from spObjectCollection.getCPtr.
  /// </summary>
  public void SetCustomFields(spObjectCollection customFields) {
    PelretorPINVOKE.spMaterialCasterSource_SetCustomFields(swigCPtr, spObjectCollection.getCPtr(customFields));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spObjectCollection GetCustomFields() {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spMaterialCasterSource_GetCustomFields(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
