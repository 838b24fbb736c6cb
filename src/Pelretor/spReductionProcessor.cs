/*
 * Wraps a native reduction processor in a managed class that holds its native pointer and forwards
 * each call through PelretorPINVOKE. SetScene hands a scene to the native object, the settings
 * getters return objects whose options can be changed, RunProcessing returns an EErrorCodes, and
 * the result can be read through GetScene, GetResultDeviation and the mapping image getters. After
 * every forwarded call, a pending SWIG exception is rethrown, so a native error reaches the caller
 * as a managed exception once the call returns. Each object-returning getter builds a new owning
 * wrapper and adds it to IPelretor.swigObjectsOwned, the same set whose lock Dispose takes.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from spProcessingObject; the base class gets a handle produced by the upcast in the
/// constructor, while this class keeps the typed pointer for its own spReductionProcessor_ calls.
/// </summary>
public class spReductionProcessor : spProcessingObject {
  /// <summary>
  /// Native pointer passed to every spReductionProcessor_ call; Dispose resets it to a zero handle,
  /// and later calls then forward a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer is upcast before it reaches the base constructor, and cMemoryOwn decides
  /// whether Dispose deletes the native object; every wrapper built in this file passes true.
  /// </summary>
  internal spReductionProcessor(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spReductionProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero pointer
  /// instead of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spReductionProcessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // With disposing false nothing native is freed here; only the base Dispose runs.
      if (disposing) {
        // Ownership is cleared before the delete, so a second Dispose call finds swigCMemOwn false
        // and cannot delete the native object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spReductionProcessor(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base Dispose runs for both disposing values, still inside the lock on the owned-object
      // set.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spReductionProcessor_IsClassA(type);
    // If the native side left a pending exception, it is thrown here and ret is discarded; every
    // method in the file repeats this check right after its native call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spReductionProcessor SafeCast(spObject other) {
    // A null other is sent as a zero pointer; whatever pointer the native cast returns is wrapped
    // with ownership, and a zero result gives a wrapper whose Dispose skips the delete.
    spReductionProcessor ret = new spReductionProcessor(PelretorPINVOKE.spReductionProcessor_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     // Registration happens only after the pending-exception check, so a wrapper built for a
     // failed call is never added to the set.
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native int is cast to EErrorCodes; a value with no named member still casts without error.
  /// </summary>
  public EErrorCodes RunProcessing() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spReductionProcessor_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spReductionProcessor_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spReductionProcessor_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spReductionProcessor_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spReductionProcessor_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    // Each call builds a new owning spScene wrapper around the returned pointer, so two calls
    // yield two distinct managed objects.
    spScene ret = new spScene(PelretorPINVOKE.spReductionProcessor_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spReductionProcessor_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// outputMaterialId is forwarded unchanged, with no range check on the managed side.
  /// </summary>
  public spMappingImage GetMappingImageForImageIndex(int outputMaterialId) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spReductionProcessor_GetMappingImageForImageIndex(swigCPtr, outputMaterialId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRepairSettings GetRepairSettings() {
    spRepairSettings ret = new spRepairSettings(PelretorPINVOKE.spReductionProcessor_GetRepairSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spReductionSettings GetReductionSettings() {
    spReductionSettings ret = new spReductionSettings(PelretorPINVOKE.spReductionProcessor_GetReductionSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spBoneSettings GetBoneSettings() {
    spBoneSettings ret = new spBoneSettings(PelretorPINVOKE.spReductionProcessor_GetBoneSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spNormalCalculationSettings GetNormalCalculationSettings() {
    spNormalCalculationSettings ret = new spNormalCalculationSettings(PelretorPINVOKE.spReductionProcessor_GetNormalCalculationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spReductionProcessor_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spVisibilitySettings GetVisibilitySettings() {
    spVisibilitySettings ret = new spVisibilitySettings(PelretorPINVOKE.spReductionProcessor_GetVisibilitySettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spVertexWeightSettings GetVertexWeightSettings() {
    spVertexWeightSettings ret = new spVertexWeightSettings(PelretorPINVOKE.spReductionProcessor_GetVertexWeightSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spModularSeamSettings GetModularSeamSettings() {
    spModularSeamSettings ret = new spModularSeamSettings(PelretorPINVOKE.spReductionProcessor_GetModularSeamSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public float GetResultDeviation() {
    float ret = PelretorPINVOKE.spReductionProcessor_GetResultDeviation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spReductionProcessor_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
     IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The enum reaches the native side as its int value.
  /// </summary>
  public void SetupProcessingSettingsForPerformanceMode(EReductionPerformanceMode value) {
    PelretorPINVOKE.spReductionProcessor_SetupProcessingSettingsForPerformanceMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
