/*
 * Wraps a native legacy-remeshing processor, following the same pattern as the settings wrapper:
 * forward the call, then rethrow any pending native exception. A caller hands it a scene, adjusts
 * the settings objects it returns, calls RunProcessing, and reads back the scene, mapping images
 * and result selection-set ID. Each object getter builds a new owning wrapper and registers it in
 * IPelretor.swigObjectsOwned. Repeated calls therefore yield distinct managed wrappers, even when
 * they refer to the same native data.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spRemeshingLegacyProcessor : spProcessingObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while swigCPtr keeps the derived pointer used by every
  /// processor call in this class.
  /// </summary>
  internal spRemeshingLegacyProcessor(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRemeshingLegacyProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spRemeshingLegacyProcessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership rules as the settings wrapper: delete once, only when disposing and owning,
  /// under the shared lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spRemeshingLegacyProcessor(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRemeshingLegacyProcessor_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces an owning wrapper around the native cast result. Registration follows the
  /// pending-exception check, so a failed cast throws without registering anything.
  /// </summary>
  public static spRemeshingLegacyProcessor SafeCast(spObject other) {
    spRemeshingLegacyProcessor ret = new spRemeshingLegacyProcessor(PelretorPINVOKE.spRemeshingLegacyProcessor_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Runs synchronously through the native call. The status comes back as an int cast to
  /// EProcessStatus, with no check that it names a defined member.
  /// </summary>
  public EProcessStatus RunProcessing() {
    EProcessStatus ret = (EProcessStatus)PelretorPINVOKE.spRemeshingLegacyProcessor_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spRemeshingLegacyProcessor_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads progress from the native processor as a float; no scaling is applied here.
  /// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spRemeshingLegacyProcessor_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spRemeshingLegacyProcessor_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene value) {
    // The scene's own pointer is passed in, not a copy. Later reads through GetScene return a
    // fresh wrapper instead of the spScene instance handed in here.
    PelretorPINVOKE.spRemeshingLegacyProcessor_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spRemeshingLegacyProcessor_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Mapping images come back as owning wrappers registered for tracking, the same way as the
  /// scene.
  /// </summary>
  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spRemeshingLegacyProcessor_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImage GetMappingImageForImageIndex(int value) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spRemeshingLegacyProcessor_GetMappingImageForImageIndex(swigCPtr, value), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the settings wrapper from the companion class. Each call registers a new wrapper, so
  /// cache the result rather than calling this repeatedly when setting many values.
  /// </summary>
  public spRemeshingLegacySettings GetRemeshingLegacySettings() {
    spRemeshingLegacySettings ret = new spRemeshingLegacySettings(PelretorPINVOKE.spRemeshingLegacyProcessor_GetRemeshingLegacySettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spRemeshingLegacyProcessor_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spBoneSettings GetBoneSettings() {
    spBoneSettings ret = new spBoneSettings(PelretorPINVOKE.spRemeshingLegacyProcessor_GetBoneSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spVisibilitySettings GetVisibilitySettings() {
    spVisibilitySettings ret = new spVisibilitySettings(PelretorPINVOKE.spRemeshingLegacyProcessor_GetVisibilitySettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A plain int read from the native processor after processing; there is no wrapper or
  /// registration.
  /// </summary>
  public int GetResultSelectionSetId() {
    int ret = PelretorPINVOKE.spRemeshingLegacyProcessor_GetResultSelectionSetId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
