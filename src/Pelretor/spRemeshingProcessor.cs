/*
 * Wraps a native remeshing processor so managed code can attach a scene, run processing, poll
 * progress and read back mapping images and the settings objects the processor holds. Every method
 * passes its handle to a PelretorPINVOKE entry point and then checks
 * PelretorPINVOKE.SWIGPendingException, rethrowing any error the native call left pending, so a
 * native failure appears as a managed exception at the call that caused it. Object-returning
 * methods wrap the returned pointer as owned and register it in the shared
 * IPelretor.swigObjectsOwned collection, which Dispose also locks. The member summaries describe
 * SetScene supplying the input, RunProcessing running it, and GetScene and the mapping image
 * getters reading the outcome.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

/// <summary>
/// The <c>RemeshingProcessor</c> implements remeshing functionality on a scene.
/// The processor can also output a mapping image from the remeshing process.
/// </summary>
public class spRemeshingProcessor : spProcessingObject {
  /// <summary>
  /// Handle to the native processor at this class's own type; the base class receives a separately
  /// upcast pointer, so the two handles view the same native object through different types.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper counts as owning the native object; every factory
  /// method in this class passes true.
  /// </summary>
  internal spRemeshingProcessor(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRemeshingProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper maps to a zero handle
  /// rather than causing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spRemeshingProcessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on IPelretor.swigObjectsOwned, so disposal does not interleave with other
  /// code holding that lock. Example: a second Dispose finds swigCMemOwn already false, skips the
  /// native delete and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that a repeated Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spRemeshingProcessor(swigCPtr);
          // Zeroing the handle makes later getCPtr calls hand a zero pointer to native code
          // instead of the old address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Reached inside the lock after the flag is cleared, on both the disposing and the
      // non-disposing path.
      base.Dispose(disposing);
    }
  }

  /// <summary>
/// Test if object is of type RemeshingProcessor.
/// </summary>
/// <param name="type">The type name to test</param>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRemeshingProcessor_IsClassA(type);
    // Native errors are not returned directly; the call records a pending exception, which is
    // retrieved and thrown here. The same check follows every native call in this class.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spRemeshingProcessor SafeCast(spObject other) {
    // The returned pointer is wrapped as owned whatever the native cast produced; the pending
    // check runs before registration, so a failed cast leaves the wrapper unregistered.
    spRemeshingProcessor ret = new spRemeshingProcessor(PelretorPINVOKE.spRemeshingProcessor_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Starts the execution of the processor and returns its error code.
/// </summary>
  public EErrorCodes RunProcessing() {
    // The native int result is cast straight to EErrorCodes; a value with no named member still
    // becomes an EErrorCodes value without any error.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spRemeshingProcessor_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Clears all input and output data for this processor.
/// </summary>
  public void Clear() {
    PelretorPINVOKE.spRemeshingProcessor_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Gets an indicator on how many percent of the processing have completed.
/// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spRemeshingProcessor_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Creates a JSON string describing this object.
/// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spRemeshingProcessor_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Sets the scene to be processed.
/// </summary>
/// <param name="value">The scene to process</param>
  public void SetScene(spScene value) {
    // Only the native pointer of value is passed; a null scene becomes a zero handle through
    // spScene.getCPtr.
    PelretorPINVOKE.spRemeshingProcessor_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Returns the scene provided with SetScene.
/// </summary>
  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spRemeshingProcessor_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the mapping image of the remeshing process.
/// </summary>
  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spRemeshingProcessor_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the mapping image for a specific output image index.
/// </summary>
/// <param name="outputMaterialId">The output image index</param>
  public spMappingImage GetMappingImageForImageIndex(int outputMaterialId) {
    // outputMaterialId is forwarded unchanged; no range check happens on the managed side.
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spRemeshingProcessor_GetMappingImageForImageIndex(swigCPtr, outputMaterialId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the remeshing settings.
/// </summary>
  public spRemeshingSettings GetRemeshingSettings() {
    // Each call builds a fresh owned wrapper and registers it, so repeated calls add one more
    // entry to IPelretor.swigObjectsOwned each time.
    spRemeshingSettings ret = new spRemeshingSettings(PelretorPINVOKE.spRemeshingProcessor_GetRemeshingSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the settings used for mapping images.
/// </summary>
  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spRemeshingProcessor_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the bone settings.
/// </summary>
  public spBoneSettings GetBoneSettings() {
    spBoneSettings ret = new spBoneSettings(PelretorPINVOKE.spRemeshingProcessor_GetBoneSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the geometry culling settings.
/// </summary>
  public spGeometryCullingSettings GetGeometryCullingSettings() {
    spGeometryCullingSettings ret = new spGeometryCullingSettings(PelretorPINVOKE.spRemeshingProcessor_GetGeometryCullingSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the visibility settings.
/// </summary>
  public spVisibilitySettings GetVisibilitySettings() {
    spVisibilitySettings ret = new spVisibilitySettings(PelretorPINVOKE.spRemeshingProcessor_GetVisibilitySettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
/// Returns the attribute tessellation settings.
/// </summary>
  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spRemeshingProcessor_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
}

}
