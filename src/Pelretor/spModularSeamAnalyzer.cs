/*
 * Wraps a native modular-seam analyzer in a managed class. Each public method turns its arguments
 * into native handles, calls the matching PelretorPINVOKE entry point, and then rethrows any
 * exception the native side left pending. The class keeps no state of its own beyond its handle.
 * Geometry passed to AddGeometry, the tolerance, the translation-independence flag and the three
 * detection types therefore live only in the native instance, and Analyze reaches them through it.
 * The seams object and the manual seam arrays come back as new wrappers that own their native
 * pointer and are added to IPelretor.swigObjectsOwned.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spModularSeamAnalyzer : spObject {
  /// <summary>
  /// Handle to the native object as this derived type. The base receives the pointer after SWIG's
  /// upcast conversion, which need not be the same address, so the calls in this class use this
  /// field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells the base whether disposing this wrapper frees the native object. HandleRef
  /// ties the pointer to this wrapper so the garbage collector keeps the wrapper alive for the
  /// length of a native call.
  /// </summary>
  internal spModularSeamAnalyzer(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spModularSeamAnalyzer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method that takes this type sends
  /// a null pointer to native code instead of throwing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(spModularSeamAnalyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the same lock that guards the owned-objects collection, so disposal cannot
  /// interleave with a wrapper being registered there. swigCMemOwn is cleared before the delete and
  /// the handle is zeroed after it, so a second Dispose skips the native delete. Only the disposing
  /// path frees native memory; a call with disposing false goes straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spModularSeamAnalyzer(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    // The base is disposed whether or not this wrapper owned the memory, while the lock is still
    // held.
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spModularSeamAnalyzer_IsClassA(type);
    // Native code cannot throw across the P/Invoke boundary, so an error is stored as a pending
    // exception and rethrown here. Every method in this class does the same check straight after
    // its native call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer native SafeCast returns for other in a new wrapper that owns it. A null
  /// other is sent as a zero handle.
  /// </summary>
  public static spModularSeamAnalyzer SafeCast(spObject other) {
    spModularSeamAnalyzer ret = new spModularSeamAnalyzer(PelretorPINVOKE.spModularSeamAnalyzer_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registering the new wrapper keeps a reference to it in the shared owned-objects collection.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Only the handle of geom is passed. This wrapper stores no managed reference to it.
  /// </summary>
  public void AddGeometry(spGeometryData geom) {
    PelretorPINVOKE.spModularSeamAnalyzer_AddGeometry(swigCPtr, spGeometryData.getCPtr(geom));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the analyzer and settings handles. Geometry and options set earlier are not passed
  /// again here; they are held by the native instance. A null reductionSettings is sent as a zero
  /// handle.
  /// </summary>
  public void Analyze(spReductionSettings reductionSettings) {
    PelretorPINVOKE.spModularSeamAnalyzer_Analyze(swigCPtr, spReductionSettings.getCPtr(reductionSettings));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh owning wrapper, so two calls give two distinct managed objects even
  /// if native code returns the same pointer.
  /// </summary>
  public spModularSeams GetModularSeams() {
    spModularSeams ret = new spModularSeams(PelretorPINVOKE.spModularSeamAnalyzer_GetModularSeams(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetIsTranslationIndependent(bool value) {
    PelretorPINVOKE.spModularSeamAnalyzer_SetIsTranslationIndependent(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsTranslationIndependent() {
    bool ret = PelretorPINVOKE.spModularSeamAnalyzer_GetIsTranslationIndependent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float reaches native code unchanged; no range is checked in managed code.
  /// </summary>
  public void SetTolerance(float value) {
    PelretorPINVOKE.spModularSeamAnalyzer_SetTolerance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetTolerance() {
    float ret = PelretorPINVOKE.spModularSeamAnalyzer_GetTolerance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper for the array that native code produces for the given geometry; a
  /// null geometryData is sent as a zero handle.
  /// </summary>
  public spBoolArray GetManualSeamArray(spGeometryData geometryData) {
    spBoolArray ret = new spBoolArray(PelretorPINVOKE.spModularSeamAnalyzer_GetManualSeamArray(swigCPtr, spGeometryData.getCPtr(geometryData)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRidArray GetManualSeamIdArray(spGeometryData geometryData) {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spModularSeamAnalyzer_GetManualSeamIdArray(swigCPtr, spGeometryData.getCPtr(geometryData)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The enum travels as its int value with no managed check, so any value cast to this enum
  /// reaches native code unchanged.
  /// </summary>
  public void SetModularSeamDetectionType(EModularSeamDetectionType modularSeamDetectionType) {
    PelretorPINVOKE.spModularSeamAnalyzer_SetModularSeamDetectionType(swigCPtr, (int)modularSeamDetectionType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAutomaticModularSeamDetectionType(EAutomaticModularSeamDetectionType automaticModularSeamDetectionType) {
    PelretorPINVOKE.spModularSeamAnalyzer_SetAutomaticModularSeamDetectionType(swigCPtr, (int)automaticModularSeamDetectionType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetManualModularSeamDetectionType(EManualModularSeamDetectionType manualModularSeamDetectionType) {
    PelretorPINVOKE.spModularSeamAnalyzer_SetManualModularSeamDetectionType(swigCPtr, (int)manualModularSeamDetectionType);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casting the native int back to the enum succeeds even for a value that has no named member.
  /// </summary>
  public EModularSeamDetectionType GetModularSeamDetectionType() {
    EModularSeamDetectionType ret = (EModularSeamDetectionType)PelretorPINVOKE.spModularSeamAnalyzer_GetModularSeamDetectionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EAutomaticModularSeamDetectionType GetAutomaticModularSeamDetectionType() {
    EAutomaticModularSeamDetectionType ret = (EAutomaticModularSeamDetectionType)PelretorPINVOKE.spModularSeamAnalyzer_GetAutomaticModularSeamDetectionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EManualModularSeamDetectionType GetManualModularSeamDetectionType() {
    EManualModularSeamDetectionType ret = (EManualModularSeamDetectionType)PelretorPINVOKE.spModularSeamAnalyzer_GetManualModularSeamDetectionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
