/*
 * Wraps a native image comparer that takes a before image and an after image, either as image-data
 * objects or as file paths, along with optional boolean masks. It compares them and exposes error
 * and coverage figures plus diff and highlight images. Setters store their input on the native
 * object, and CompareImages runs the comparison there. Every call rethrows any native error as a
 * managed exception, and image results come back as new owning wrappers registered in
 * IPelretor.swigObjectsOwned.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spImageComparer : spObject {
  /// <summary>
  /// Raw handle used by every call in this class. It is zeroed by Dispose, so calls made after
  /// disposal pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal spImageComparer(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spImageComparer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spImageComparer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership pattern as the other wrappers: free the native object once, only on the
  /// disposing path and only if it is owned, then let the base class dispose under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spImageComparer(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spImageComparer_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns its native pointer and is registered only after the native cast
  /// reports no error.
  /// </summary>
  public static spImageComparer SafeCast(spObject other) {
    spImageComparer ret = new spImageComparer(PelretorPINVOKE.spImageComparer_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null image is passed as a zero handle through spImageData.getCPtr, not rejected here. How
  /// the native side reads a null image is not handled in this method.
  /// </summary>
  public void SetImages(spImageData beforeImg, spImageData afterImg) {
    PelretorPINVOKE.spImageComparer_SetImages(swigCPtr, spImageData.getCPtr(beforeImg), spImageData.getCPtr(afterImg));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetImageMasks(spBoolArray beforeImgMask, spBoolArray afterImgMask) {
    PelretorPINVOKE.spImageComparer_SetImageMasks(swigCPtr, spBoolArray.getCPtr(beforeImgMask), spBoolArray.getCPtr(afterImgMask));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int result is passed straight back from native code. No meaning is given to it here.
  /// </summary>
  public int CompareImages() {
    int ret = PelretorPINVOKE.spImageComparer_CompareImages(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetImagePathBeforeImg(string value) {
    PelretorPINVOKE.spImageComparer_SetImagePathBeforeImg(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetImagePathAfterImg(string value) {
    PelretorPINVOKE.spImageComparer_SetImagePathAfterImg(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetImageDiffExportPath(string value) {
    PelretorPINVOKE.spImageComparer_SetImageDiffExportPath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiffHighlightsExportPath(string value) {
    PelretorPINVOKE.spImageComparer_SetDiffHighlightsExportPath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a new owning spImageData and registers it, so repeated calls produce
  /// separate wrappers that all need disposing.
  /// </summary>
  public spImageData GetImageDiff() {
    spImageData ret = new spImageData(PelretorPINVOKE.spImageComparer_GetImageDiff(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spImageData GetDiffHighlights() {
    spImageData ret = new spImageData(PelretorPINVOKE.spImageComparer_GetDiffHighlights(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetTotalMaskCoverage() {
    uint ret = PelretorPINVOKE.spImageComparer_GetTotalMaskCoverage(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These float and uint metrics are read straight from native state and are not cached here.
  /// </summary>
  public float GetMaxPixelError() {
    float ret = PelretorPINVOKE.spImageComparer_GetMaxPixelError(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetTotalPixelError() {
    float ret = PelretorPINVOKE.spImageComparer_GetTotalPixelError(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetHighlightAreaCoverage() {
    uint ret = PelretorPINVOKE.spImageComparer_GetHighlightAreaCoverage(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSilhouetteDifferenceError(float value) {
    PelretorPINVOKE.spImageComparer_SetSilhouetteDifferenceError(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
