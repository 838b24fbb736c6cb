/*
 * Wraps a native T-junction eliminator so managed code can set a scene, tune weld distance and
 * selection filters, and then remove T-junctions across the scene or in one geometry. Each public
 * method calls one PelretorPINVOKE entry point and rethrows any error recorded natively during it.
 * Returned native objects become owning wrappers registered in IPelretor.swigObjectsOwned. Unlike
 * spWelder, this class derives directly from spObject.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spTJunctionEliminator : spObject {
  /// <summary>
  /// This is the eliminator's own pointer; the base class holds the upcast pointer from the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  internal spTJunctionEliminator(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spTJunctionEliminator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can pass null wrappers without a managed-side
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(spTJunctionEliminator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper disposed with disposing true deletes the native object. The flag is
  /// cleared before the delete, so a repeated Dispose skips the delete and only reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spTJunctionEliminator(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spTJunctionEliminator_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new spTJunctionEliminator SafeCast(spObject other) {
    // The result is wrapped with cMemoryOwn true and registered only after the pending-exception
    // check, so a failed call leaves nothing registered.
    spTJunctionEliminator ret = new spTJunctionEliminator(PelretorPINVOKE.spTJunctionEliminator_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spTJunctionEliminator_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    // A fresh owning wrapper is created and registered on every call; repeated calls do not return
    // the same managed object.
    spScene ret = new spScene(PelretorPINVOKE.spTJunctionEliminator_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void RemoveTJunctionsInGeometry(spGeometryData geom) {
    // This targets one geometry object passed by pointer, and null becomes a zero pointer.
    // RemoveTJunctions below takes no argument and instead works on whatever the native object
    // holds, such as the scene given to SetScene.
    PelretorPINVOKE.spTJunctionEliminator_RemoveTJunctionsInGeometry(swigCPtr, spGeometryData.getCPtr(geom));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveTJunctions() {
    PelretorPINVOKE.spTJunctionEliminator_RemoveTJunctions(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWeldDist(float value) {
    PelretorPINVOKE.spTJunctionEliminator_SetWeldDist(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetWeldDist() {
    float ret = PelretorPINVOKE.spTJunctionEliminator_GetWeldDist(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These setters use a Flag suffix for boundary and material but not for SetOnlyWithinSceneNode.
  /// Each value is passed to native code unchanged.
  /// </summary>
  public void SetOnlyObjectBoundaryFlag(bool value) {
    PelretorPINVOKE.spTJunctionEliminator_SetOnlyObjectBoundaryFlag(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnlyObjectBoundaryFlag() {
    bool ret = PelretorPINVOKE.spTJunctionEliminator_GetOnlyObjectBoundaryFlag(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProcessSelectionSetID(int value) {
    PelretorPINVOKE.spTJunctionEliminator_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProcessSelectionSetID() {
    int ret = PelretorPINVOKE.spTJunctionEliminator_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProcessSelectionSetName(string value) {
    PelretorPINVOKE.spTJunctionEliminator_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spTJunctionEliminator_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnlyWithinMaterialFlag(bool value) {
    PelretorPINVOKE.spTJunctionEliminator_SetOnlyWithinMaterialFlag(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnlyWithinMaterialFlag() {
    bool ret = PelretorPINVOKE.spTJunctionEliminator_GetOnlyWithinMaterialFlag(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnlyWithinSceneNode(bool value) {
    PelretorPINVOKE.spTJunctionEliminator_SetOnlyWithinSceneNode(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnlyWithinSceneNode() {
    bool ret = PelretorPINVOKE.spTJunctionEliminator_GetOnlyWithinSceneNode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
