/*
 * Wraps a native texture described by a file path, image data and a color space. ExportImageData
 * returns a bool, and Equals compares two textures on the native side. Handles, ownership and
 * pending-exception checks follow the same pattern as the other wrappers.
 */
namespace Pelretor {

using System;
using EImageColorSpace = global::Pelretor.JALNORO.EImageColorSpace;
using System.Runtime.InteropServices;

public class spTexture : spObject {
  private HandleRef swigCPtr;

  internal spTexture(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spTexture obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so the native texture is freed at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spTexture(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spTexture_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owning, registered wrapper from whatever handle the cast returns.
  /// </summary>
  public static spTexture SafeCast(spObject other) {
    spTexture ret = new spTexture(PelretorPINVOKE.spTexture_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetFilePath(string value) {
    PelretorPINVOKE.spTexture_SetFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFilePath() {
    string ret = PelretorPINVOKE.spTexture_GetFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the image data's handle crosses; null becomes a zero handle.
  /// </summary>
  public void SetImageData(spImageData value) {
    PelretorPINVOKE.spTexture_SetImageData(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper registered in swigObjectsOwned, so results are distinct
  /// managed objects.
  /// </summary>
  public spImageData GetImageData() {
    spImageData ret = new spImageData(PelretorPINVOKE.spTexture_GetImageData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native bool directly, not an EErrorCodes value.
  /// </summary>
  public bool ExportImageData() {
    bool ret = PelretorPINVOKE.spTexture_ExportImageData(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes spTexture, so it does not replace Equals(object); calls typed as object,
  /// and hash-based collections, use the inherited behaviour. A null argument is passed as a zero
  /// handle.
  /// </summary>
  public bool Equals(spTexture other) {
    bool ret = PelretorPINVOKE.spTexture_Equals(swigCPtr, spTexture.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its integer value.
  /// </summary>
  public void SetColorSpace(EImageColorSpace value) {
    PelretorPINVOKE.spTexture_SetColorSpace(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The integer is cast back to EImageColorSpace without a range check.
  /// </summary>
  public EImageColorSpace GetColorSpace() {
    EImageColorSpace ret = (EImageColorSpace)PelretorPINVOKE.spTexture_GetColorSpace(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
