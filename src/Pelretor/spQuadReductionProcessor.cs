/*
 * Wraps a native quad-reduction processor derived from spProcessingObject. A scene is assigned
 * with SetScene, and settings objects are reached through GetQuadReductionSettings and
 * GetVertexWeightSettings. RunProcessing returns its status as an EErrorCodes value, while
 * GetPercentDone, GetResultDeviation and ToJSON read native state. The wrapper keeps only its
 * handle, so all of that state lives in the native instance. Each getter that returns an object
 * builds a new owning wrapper and registers it in IPelretor.swigObjectsOwned.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spQuadReductionProcessor : spProcessingObject {
  /// <summary>
  /// Derived-type handle; the spProcessingObject base receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal spQuadReductionProcessor(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spQuadReductionProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so null can be passed without a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(spQuadReductionProcessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the shared lock, the ownership flag is cleared before the native delete, so repeated
  /// disposal never deletes twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spQuadReductionProcessor(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spQuadReductionProcessor_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spQuadReductionProcessor SafeCast(spObject other) {
    spQuadReductionProcessor ret = new spQuadReductionProcessor(PelretorPINVOKE.spQuadReductionProcessor_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Failure comes back as an enum value cast from the native int rather than as an exception,
  /// unless native code also sets a pending exception. The cast cannot fail, even for an int with
  /// no named member.
  /// </summary>
  public EErrorCodes RunProcessing() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spQuadReductionProcessor_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spQuadReductionProcessor_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read straight from native code; the wrapper keeps no progress value of its own.
  /// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spQuadReductionProcessor_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spQuadReductionProcessor_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle is passed and no managed reference to value is kept, so the caller's wrapper
  /// still governs that scene on the managed side.
  /// </summary>
  public void SetScene(spScene value) {
    PelretorPINVOKE.spQuadReductionProcessor_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper on every call, separate from the object passed to SetScene.
  /// </summary>
  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spQuadReductionProcessor_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A fresh owning wrapper each call; two calls give two managed objects.
  /// </summary>
  public spQuadReductionSettings GetQuadReductionSettings() {
    spQuadReductionSettings ret = new spQuadReductionSettings(PelretorPINVOKE.spQuadReductionProcessor_GetQuadReductionSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spVertexWeightSettings GetVertexWeightSettings() {
    spVertexWeightSettings ret = new spVertexWeightSettings(PelretorPINVOKE.spQuadReductionProcessor_GetVertexWeightSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The float comes directly from native code with no managed conversion or check.
  /// </summary>
  public float GetResultDeviation() {
    float ret = PelretorPINVOKE.spQuadReductionProcessor_GetResultDeviation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
