/*
 * Drives a native surface mapper. The caller sets a source and a destination, each as a scene or
 * as geometry data, adjusts the search direction, hard-edge angle, distance and offset, and calls
 * RunSurfaceMapping. Every setter passes its value unchanged to the native object, so any
 * validation or required order is enforced there. Object-returning getters wrap their pointer in a
 * new owning wrapper registered in IPelretor.swigObjectsOwned, and each call checks for and
 * rethrows a pending native exception.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from spObject rather than spProcessingObject, so it has no RunProcessing, Clear or
/// GetPercentDone; work is started only through RunSurfaceMapping.
/// </summary>
public class spSurfaceMapper : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while this class keeps the original; cMemoryOwn true makes
  /// Dispose delete the native mapper.
  /// </summary>
  internal spSurfaceMapper(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSurfaceMapper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so null can be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(spSurfaceMapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks IPelretor.swigObjectsOwned, deletes the native mapper only when disposing and still
  /// owning it, then always calls the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose does not free the object
          // again.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSurfaceMapper(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSurfaceMapper_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spSurfaceMapper SafeCast(spObject other) {
    spSurfaceMapper ret = new spSurfaceMapper(PelretorPINVOKE.spSurfaceMapper_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceScene(spScene value) {
    // spScene.getCPtr turns a null scene into a zero handle, so null reaches native code instead
    // of throwing here.
    PelretorPINVOKE.spSurfaceMapper_SetSourceScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetSourceScene() {
    // A new owning wrapper is made and registered on each call, so two calls yield two managed
    // objects.
    spScene ret = new spScene(PelretorPINVOKE.spSurfaceMapper_GetSourceScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetDestinationScene(spScene value) {
    PelretorPINVOKE.spSurfaceMapper_SetDestinationScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetDestinationScene() {
    spScene ret = new spScene(PelretorPINVOKE.spSurfaceMapper_GetDestinationScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceGeometry(spGeometryData value) {
    // Geometry is passed by handle only; no geometry data is copied on the managed side.
    PelretorPINVOKE.spSurfaceMapper_SetSourceGeometry(swigCPtr, spGeometryData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spGeometryData GetSourceGeometry() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spSurfaceMapper_GetSourceGeometry(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetDestinationGeometry(spGeometryData value) {
    PelretorPINVOKE.spSurfaceMapper_SetDestinationGeometry(swigCPtr, spGeometryData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spGeometryData GetDestinationGeometry() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spSurfaceMapper_GetDestinationGeometry(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImageSettings GetMappingImageSettings() {
    // Returns a fresh registered wrapper on each call, like the other getters.
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spSurfaceMapper_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spSurfaceMapper_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetRecalculateSearchDirection(bool value) {
    PelretorPINVOKE.spSurfaceMapper_SetRecalculateSearchDirection(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetRecalculateSearchDirection() {
    bool ret = PelretorPINVOKE.spSurfaceMapper_GetRecalculateSearchDirection(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSearchDirectionHardEdgeAngle(float value) {
    // The float is forwarded without a range or unit check; its meaning and valid range are
    // decided natively.
    PelretorPINVOKE.spSurfaceMapper_SetSearchDirectionHardEdgeAngle(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSearchDirectionHardEdgeAngle() {
    float ret = PelretorPINVOKE.spSurfaceMapper_GetSearchDirectionHardEdgeAngle(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSearchDistance(float value) {
    // Forwarded unchanged; negative or zero distances are not rejected by this wrapper.
    PelretorPINVOKE.spSurfaceMapper_SetSearchDistance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSearchDistance() {
    float ret = PelretorPINVOKE.spSurfaceMapper_GetSearchDistance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSearchOffset(float value) {
    PelretorPINVOKE.spSurfaceMapper_SetSearchOffset(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetSearchOffset() {
    float ret = PelretorPINVOKE.spSurfaceMapper_GetSearchOffset(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RunSurfaceMapping() {
    // Returns nothing, so a failed mapping can only be seen here as a pending native exception
    // rethrown on the next line.
    PelretorPINVOKE.spSurfaceMapper_RunSurfaceMapping(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
