/*
 * Wraps a native Wavefront importer so managed code can configure it, run an import and fetch the
 * resulting scene. Each instance holds a handle to the native object, and every public method
 * passes that handle to a PelretorPINVOKE entry point and then rethrows any exception the native
 * side left pending. Returned scenes and cast results are new wrappers that own their native
 * memory and are registered in IPelretor.swigObjectsOwned, the same collection Dispose locks on.
 * Dispose releases the native object at most once, only when this wrapper owns it, and then hands
 * off to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spWavefrontImporter : spGraphicsImporter {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class receives an upcast copy, and
  /// HandleRef keeps this wrapper from being collected while a native call is still using the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, so base-class calls address the base part of
  /// the same native object; cMemoryOwn decides whether Dispose may delete it.
  /// </summary>
  internal spWavefrontImporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spWavefrontImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spWavefrontImporter obj) {
    // A null wrapper maps to a zero handle, so passing null on to a native call sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    // When disposing is false, only the base class cleanup runs and the native importer is not
    // deleted at this level.
    if (disposing) {
      if (swigCMemOwn) {
        // Clearing the flag before deleting makes a second Dispose skip the delete, and the zeroed
        // handle means later native calls receive a null pointer rather than the deleted one.
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spWavefrontImporter(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spWavefrontImporter_IsClassA(type);
    // The native call reports errors by leaving an exception pending rather than through its
    // return value, so this check must follow every call; when it throws, ret is discarded.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spWavefrontImporter SafeCast(spObject other) {
    // The cast result is wrapped as owning its native memory; if an exception is pending, the
    // throw happens before the wrapper is added to swigObjectsOwned.
    spWavefrontImporter ret = new spWavefrontImporter(PelretorPINVOKE.spWavefrontImporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetImportFilePath(string value) {
    PelretorPINVOKE.spWavefrontImporter_SetImportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spWavefrontImporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes Run() {
    // The native result is an integer cast to EErrorCodes; a value with no named member still
    // casts without error.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spWavefrontImporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spWavefrontImporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    // Each call builds a new owning wrapper around the returned pointer and registers it, so
    // calling twice yields two distinct wrappers.
    spScene ret = new spScene(PelretorPINVOKE.spWavefrontImporter_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetMaterialFilePath(string value) {
    PelretorPINVOKE.spWavefrontImporter_SetMaterialFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialFilePath() {
    string ret = PelretorPINVOKE.spWavefrontImporter_GetMaterialFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExtractGroups(bool value) {
    PelretorPINVOKE.spWavefrontImporter_SetExtractGroups(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetExtractGroups() {
    bool ret = PelretorPINVOKE.spWavefrontImporter_GetExtractGroups(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseAlphaAsOpacity(bool value) {
    PelretorPINVOKE.spWavefrontImporter_SetUseAlphaAsOpacity(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseAlphaAsOpacity() {
    bool ret = PelretorPINVOKE.spWavefrontImporter_GetUseAlphaAsOpacity(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseFallbackDiffuse(bool value) {
    PelretorPINVOKE.spWavefrontImporter_SetUseFallbackDiffuse(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseFallbackDiffuse() {
    bool ret = PelretorPINVOKE.spWavefrontImporter_GetUseFallbackDiffuse(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
