/*
 * Wraps a native texture-coordinate adjusting object in a managed class. Each method passes this
 * object's native handle and any arguments to a matching PelretorPINVOKE entry point, then
 * rethrows any exception the native side left pending before returning. Objects handed back by
 * SafeCast, GetGeometry and GetTexCoords are wrapped as owning their native memory and added to
 * IPelretor.swigObjectsOwned, the collection Dispose locks on. Dispose deletes the native object
 * at most once, zeroes the handle, then lets the base class finish.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

  public class spTexCoordAdjuster : spProcessingObject {
    /// <summary>
    /// This class's own native pointer, kept apart from the upcast pointer given to the base class.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the upcast pointer so its methods see the object as a processing
    /// object; cMemoryOwn decides whether Dispose deletes it.
    /// </summary>
    internal spTexCoordAdjuster(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spTexCoordAdjuster_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(spTexCoordAdjuster obj) {
      // A null wrapper becomes a zero handle, so null can be passed on to native calls.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking the shared ownership collection keeps disposal from running alongside
      // registrations in it.
      lock(IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            // The flag is cleared before deleting, so a repeated Dispose skips the delete.
            swigCMemOwn = false;
            if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spTexCoordAdjuster(swigCPtr);
            // Later calls then pass a zero handle instead of the released pointer.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }


  public static bool IsClassA(string type)
  {
    bool ret = PelretorPINVOKE.spTexCoordAdjuster_IsClassA(type);
    // Native errors are recorded as pending and raised here as managed exceptions; every wrapper
    // below follows the same step.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static spTexCoordAdjuster SafeCast(spObject other)
  {
    // The returned pointer is wrapped as owned, so disposing the result deletes that native
    // object.
    spTexCoordAdjuster ret = new spTexCoordAdjuster(PelretorPINVOKE.spTexCoordAdjuster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }


  public EErrorCodes RunProcessing() {
    // The raw native result is cast to EErrorCodes without range checks.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spTexCoordAdjuster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public void Clear() {
    PelretorPINVOKE.spTexCoordAdjuster_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spTexCoordAdjuster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public string ToJSON() {
    string ret = PelretorPINVOKE.spTexCoordAdjuster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public void SetGeometry(spGeometryData value) {
    // A null geometry is sent as a zero handle through getCPtr.
    PelretorPINVOKE.spTexCoordAdjuster_SetGeometry(swigCPtr, spGeometryData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public spGeometryData GetGeometry() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spTexCoordAdjuster_GetGeometry(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }


  public void SetTexCoords(spRealArray value) {
    PelretorPINVOKE.spTexCoordAdjuster_SetTexCoords(swigCPtr, spRealArray.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public spRealArray GetTexCoords() {
    // Like GetGeometry, the result is registered and owns its native memory.
    spRealArray ret = new spRealArray(PelretorPINVOKE.spTexCoordAdjuster_GetTexCoords(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }


  public void SetWidth(uint value) {
    // Width is unsigned, so negative sizes cannot be passed in.
    PelretorPINVOKE.spTexCoordAdjuster_SetWidth(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public uint GetWidth() {
    uint ret = PelretorPINVOKE.spTexCoordAdjuster_GetWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public void SetHeight(uint value) {
    PelretorPINVOKE.spTexCoordAdjuster_SetHeight(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public uint GetHeight() {
    uint ret = PelretorPINVOKE.spTexCoordAdjuster_GetHeight(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  }

}
