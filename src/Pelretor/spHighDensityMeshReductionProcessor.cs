/*
 * Wraps a native high-density mesh reduction processor. A scene is attached with SetScene,
 * processing is started with RunProcessing, and GetScene, GetPercentDone and ToJSON read state
 * back. Each method passes this wrapper's native handle to one PelretorPINVOKE function and
 * rethrows any exception the native call recorded. Returned native objects get owning wrappers
 * registered in IPelretor.swigObjectsOwned, and Dispose frees the native object once, under that
 * list's lock.
 */
namespace Pelretor {
using static global::System.Math;
using static global::System.Diagnostics.Trace;
using static global::Pelretor.utils;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Concurrent;
using global::System.Collections.ObjectModel;
using global::System.Runtime.InteropServices;
using global::Pelretor.Bindings;

public class spHighDensityMeshReductionProcessor : spProcessingObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the pointer as passed in.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spHighDensityMeshReductionProcessor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spHighDensityMeshReductionProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spHighDensityMeshReductionProcessor obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when disposing is true and this wrapper owns it; otherwise only
  /// the base Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
      if (disposing) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so repeated Dispose calls free the native
          // object only once.
          swigCMemOwn = false;
          if(swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spHighDensityMeshReductionProcessor(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spHighDensityMeshReductionProcessor_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null other becomes a zero handle. The result is always wrapped as owning and registered,
  /// whatever the native cast returns.
  /// </summary>
  public static new spHighDensityMeshReductionProcessor SafeCast(spObject other) {
	spHighDensityMeshReductionProcessor ret = new spHighDensityMeshReductionProcessor(PelretorPINVOKE.spHighDensityMeshReductionProcessor_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native status int is cast to EErrorCodes. If the native call recorded an exception, that
  /// exception is thrown instead.
  /// </summary>
  public EErrorCodes RunProcessing() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spHighDensityMeshReductionProcessor_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spHighDensityMeshReductionProcessor_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spHighDensityMeshReductionProcessor_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The JSON text is produced on the native side and returned as a managed string.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spHighDensityMeshReductionProcessor_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spHighDensityMeshReductionSettings GetHighDensityMeshReductionSettings() {
	spHighDensityMeshReductionSettings ret = new spHighDensityMeshReductionSettings(PelretorPINVOKE.spHighDensityMeshReductionProcessor_GetHighDensityMeshReductionSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null value reaches native code as a zero handle.
  /// </summary>
  public void SetScene(spScene value) {
    PelretorPINVOKE.spHighDensityMeshReductionProcessor_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper, registered in swigObjectsOwned, around the native
  /// scene.
  /// </summary>
  public spScene GetScene() {
	spScene ret = new spScene(PelretorPINVOKE.spHighDensityMeshReductionProcessor_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
