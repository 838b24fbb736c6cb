/*
 * Reads a native extents object's box corners, sphere centre and radius, and two yes-or-no checks
 * on it. Each getter forwards its handle, rethrows any pending native error and then returns.
 * Vector results come back as new spRealData wrappers that own their pointers, while SafeCast also
 * registers its result in the shared swigObjectsOwned collection.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spExtents : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same split as the other wrappers: the base gets the upcast pointer, and this class keeps the
  /// derived one for its own calls.
  /// </summary>
  internal spExtents(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spExtents_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spExtents obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the shared collection, deletes the native object only when disposing and owning, and
  /// clears ownership first so a second call skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spExtents(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spExtents_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static spExtents SafeCast(spObject other) {
      spExtents ret = new spExtents(PelretorPINVOKE.spExtents_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// Unlike SafeCast, the spRealData returned here owns its native pointer but is not added to
  /// swigObjectsOwned.
  /// </summary>
  public spRealData GetBoundingBoxMinimum() {
      spRealData ret = new spRealData(PelretorPINVOKE.spExtents_GetBoundingBoxMinimum(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public spRealData GetBoundingBoxMaximum() {
      spRealData ret = new spRealData(PelretorPINVOKE.spExtents_GetBoundingBoxMaximum(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public spRealData GetBoundingSphereCenter() {
      spRealData ret = new spRealData(PelretorPINVOKE.spExtents_GetBoundingSphereCenter(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The radius is a plain float, so no wrapper or ownership is involved.
  /// </summary>
  public float GetBoundingSphereRadius() {
      float ret = PelretorPINVOKE.spExtents_GetBoundingSphereRadius(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// AreValid and HaveVolume are independent native queries; neither is derived here from the box
  /// or sphere values.
  /// </summary>
  public bool AreValid() {
      bool ret = PelretorPINVOKE.spExtents_AreValid(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public bool HaveVolume() {
      bool ret = PelretorPINVOKE.spExtents_HaveVolume(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

}

}
