/*
 * Wraps a native impostor processor in a managed class. Each public method passes this object's
 * handle to one PelretorPINVOKE entry point and then rethrows any exception the native side left
 * pending. Methods that return objects (scene, settings, mapping images, geometry) wrap the
 * returned pointer in a new owning wrapper and add it to IPelretor.swigObjectsOwned, the same
 * collection that Dispose locks on.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spImpostorProcessor : spProcessingObject {
  /// <summary>
  /// Handle typed as this class, kept apart from the upcast handle held by spProcessingObject and
  /// reset to zero once Dispose frees the native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original, so both layers refer
  /// to the same native object. HandleRef ties the pointer to this instance, so the collector
  /// cannot finalize the wrapper during a native call that uses it.
  /// </summary>
  internal spImpostorProcessor(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spImpostorProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing, which is how null arguments reach
  /// native calls.
  /// </summary>
  internal static HandleRef getCPtr(spImpostorProcessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on IPelretor.swigObjectsOwned. The native object is deleted only when
  /// disposing is true and this wrapper still owns it; base.Dispose runs in both cases.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose skips the delete instead
          // of freeing the same native object twice.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spImpostorProcessor(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spImpostorProcessor_IsClassA(type);
    // A native call cannot throw across the boundary, so it records an exception instead; checking
    // Pending here raises it before the result is used.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spImpostorProcessor SafeCast(spObject other) {
    // The result is a new owning wrapper around whatever pointer the native cast returns,
    // registered for tracking; it is never other itself.
    spImpostorProcessor ret = new spImpostorProcessor(PelretorPINVOKE.spImpostorProcessor_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes RunProcessing() {
    // The native int is cast straight to EErrorCodes, so a value with no named member comes back
    // as that bare number.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spImpostorProcessor_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spImpostorProcessor_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spImpostorProcessor_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spImpostorProcessor_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spImpostorProcessor_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spImpostorProcessor_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spImpostorSettings GetImpostorSettings() {
    spImpostorSettings ret = new spImpostorSettings(PelretorPINVOKE.spImpostorProcessor_GetImpostorSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spImpostorProcessor_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spImpostorProcessor_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// outputMaterialId is forwarded unchecked; which index values are valid is decided natively.
  /// </summary>
  public spMappingImage GetMappingImageForImageIndex(int outputMaterialId) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spImpostorProcessor_GetMappingImageForImageIndex(swigCPtr, outputMaterialId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spGeometryData GetImpostorGeometryFromSingleView() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spImpostorProcessor_GetImpostorGeometryFromSingleView(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public float GetSingleViewAspectRatio() {
    float ret = PelretorPINVOKE.spImpostorProcessor_GetSingleViewAspectRatio(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetBillboardCloudMaterialId() {
    int ret = PelretorPINVOKE.spImpostorProcessor_GetBillboardCloudMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spImpostorProcessor_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
