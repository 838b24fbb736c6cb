/*
 * Wraps a native mapping image and exposes its width, height, layer count, multisampling sizes and
 * the data objects behind it. Size queries return plain uint values. GetImageData,
 * GetMappingMeshData and NewQuartersizeCopy each build a new owning wrapper and register it in
 * IPelretor.swigObjectsOwned once the pending-exception check passes. Lifetime handling uses the
 * same guarded Dispose as the other wrappers.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spMappingImage : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base spObject receives the upcast pointer, while swigCPtr keeps the original pointer for
  /// this class's calls.
  /// </summary>
  internal spMappingImage(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMappingImage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMappingImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native image only when disposing and owned, then zeroes the handle so a later call
  /// skips the delete. base.Dispose always runs under the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMappingImage(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMappingImage_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper for any pointer the native cast returns, and registers it only after
  /// the exception check passes.
  /// </summary>
  public static spMappingImage SafeCast(spObject other) {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spMappingImage_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns a separate native image in its own owning wrapper. Disposing the copy deletes through
  /// the copy's handle, not this image's.
  /// </summary>
  public spMappingImage NewQuartersizeCopy() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spMappingImage_NewQuartersizeCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetWidth() {
    uint ret = PelretorPINVOKE.spMappingImage_GetWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetHeight() {
    uint ret = PelretorPINVOKE.spMappingImage_GetHeight(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetLayerCount() {
    uint ret = PelretorPINVOKE.spMappingImage_GetLayerCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These multisampling sizes are read by native calls separate from GetWidth and GetHeight.
  /// </summary>
  public uint GetMultisamplingWidth() {
    uint ret = PelretorPINVOKE.spMappingImage_GetMultisamplingWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetMultisamplingHeight() {
    uint ret = PelretorPINVOKE.spMappingImage_GetMultisamplingHeight(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh wrapper, so repeated calls give several managed objects, each owning
  /// its pointer and registered in the owned set.
  /// </summary>
  public spChunkedImageData GetImageData() {
    spChunkedImageData ret = new spChunkedImageData(PelretorPINVOKE.spMappingImage_GetImageData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMappingImageMeshData GetMappingMeshData() {
    spMappingImageMeshData ret = new spMappingImageMeshData(PelretorPINVOKE.spMappingImage_GetMappingMeshData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
