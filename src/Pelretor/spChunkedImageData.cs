/*
 * Wraps a native chunked image object so editor code can size it, read its dimensions and lock or
 * unlock single chunks as image data. Every public method passes its handle to a PelretorPINVOKE
 * entry point and then checks SWIGPendingException, so a native error surfaces as a managed
 * exception from the wrapper call that caused it. Methods that hand back a new wrapper (SafeCast,
 * NewCopy and the LockChunk variants) build it as owner of its native memory and register it in
 * the shared IPelretor.swigObjectsOwned collection only after that check passes. Dispose locks the
 * same collection while it releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

/// <summary>
/// Adds no managed state beyond its own handle; all image content and sizes live in the native
/// object.
/// </summary>
public class spChunkedImageData : spObject {
  /// <summary>
  /// Pointer to the derived native object, kept apart from the upcast pointer the base class
  /// receives; every native call in this class passes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches spObject, while this class keeps the original;
  /// cMemoryOwn is handed to the base and decides whether Dispose deletes the native object.
  /// </summary>
  internal spChunkedImageData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spChunkedImageData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// method dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(spChunkedImageData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native deletion happens only when disposing is true and this wrapper owns the memory; with
  /// disposing false, only base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Cleared before the delete, so a repeat call is harmless: the first Dispose with
          // ownership true deletes and zeroes the handle, and the second sees false and goes
          // straight to base.Dispose.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spChunkedImageData(swigCPtr);
          // A zeroed handle means later calls through this wrapper pass a null pointer rather than
          // one to freed memory.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Called on every path and still inside the lock, so the base class tears down its own state
      // under the same serialisation.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spChunkedImageData_IsClassA(type);
      // Native errors are recorded instead of being thrown across the native boundary; this check
      // turns a recorded error into the managed exception.
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static spChunkedImageData SafeCast(spObject other) {
      // The new wrapper always owns its pointer, and it is added to swigObjectsOwned only when no
      // native error is pending.
      spChunkedImageData ret = new spChunkedImageData(PelretorPINVOKE.spChunkedImageData_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// copyData is forwarded unchanged; the copy is a separate native object that the returned
  /// wrapper owns and registers.
  /// </summary>
  public spChunkedImageData NewCopy(bool copyData) { 
      spChunkedImageData ret = new spChunkedImageData(PelretorPINVOKE.spChunkedImageData_NewCopy(swigCPtr, copyData), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// Overwrites this object in place; a null source reaches native code as a zero handle through
  /// getCPtr.
  /// </summary>
  public void DeepCopy(spChunkedImageData source, bool copyData) { 
      PelretorPINVOKE.spChunkedImageData_DeepCopy(swigCPtr, spChunkedImageData.getCPtr(source), copyData);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the template's handle; no template wrapper is stored here, so the caller keeps its
  /// spImageData reference.
  /// </summary>
  public void SetTemplateImage(spImageData templateImage) { 
      PelretorPINVOKE.spChunkedImageData_SetTemplateImage(swigCPtr, spImageData.getCPtr(templateImage));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The template size getters return uint straight from native code; nothing on the managed side
  /// caches them.
  /// </summary>
  public uint GetTemplateXSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetTemplateXSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public uint GetTemplateYSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetTemplateYSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public uint GetTemplateZSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetTemplateZSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Reads the size set through Set1DSize, Set2DSize or Set3DSize; how it relates to the template
  /// and total sizes is decided natively.
  /// </summary>
  public uint GetXSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetXSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public uint GetYSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetYSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public uint GetZSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetZSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The 1D, 2D and 3D setters take one, two and three uint extents respectively and forward them
  /// as given.
  /// </summary>
  public void Set1DSize(uint xs) {
      PelretorPINVOKE.spChunkedImageData_Set1DSize(swigCPtr, xs);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set2DSize(uint xs, uint ys) {
      PelretorPINVOKE.spChunkedImageData_Set2DSize(swigCPtr, xs, ys);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set3DSize(uint xs, uint ys, uint zs) {
      PelretorPINVOKE.spChunkedImageData_Set3DSize(swigCPtr, xs, ys, zs);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The total size getters are separate native queries; none of them is computed here from the
  /// chunk and template sizes.
  /// </summary>
  public uint GetTotalXSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetTotalXSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public uint GetTotalYSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetTotalYSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public uint GetTotalZSize() {
      uint ret = PelretorPINVOKE.spChunkedImageData_GetTotalZSize(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Native state changes only; the managed handle and ownership flag stay as they are, so this
  /// wrapper remains usable.
  /// </summary>
  public void Reset() {
      PelretorPINVOKE.spChunkedImageData_Reset(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chunk coordinates are signed int while all sizes are uint, so an index derived from a size
  /// needs a cast; the returned image wrapper owns its pointer and is registered like SafeCast
  /// results.
  /// </summary>
  public spImageData LockChunk1D(int x) {
      spImageData ret = new spImageData(PelretorPINVOKE.spChunkedImageData_LockChunk1D(swigCPtr, x), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  public spImageData LockChunk2D(int x, int y) {
      spImageData ret = new spImageData(PelretorPINVOKE.spChunkedImageData_LockChunk2D(swigCPtr, x, y), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  public spImageData LockChunk3D(int x, int y, int z) {
      spImageData ret = new spImageData(PelretorPINVOKE.spChunkedImageData_LockChunk3D(swigCPtr, x, y, z), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// Uses the same coordinate count as the matching LockChunk and UnlockChunk variants, one, two or
  /// three ints.
  /// </summary>
  public bool IsChunkLocked1D(int x) {
      bool ret = PelretorPINVOKE.spChunkedImageData_IsChunkLocked1D(swigCPtr, x);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public bool IsChunkLocked2D(int x, int y) {
      bool ret = PelretorPINVOKE.spChunkedImageData_IsChunkLocked2D(swigCPtr, x, y);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public bool IsChunkLocked3D(int x, int y, int z) {
      bool ret = PelretorPINVOKE.spChunkedImageData_IsChunkLocked3D(swigCPtr, x, y, z);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Takes only coordinates; nothing here links the unlock to the spImageData returned by the lock,
  /// so disposing that wrapper is a separate step.
  /// </summary>
  public void UnlockChunk1D(int x) {
      PelretorPINVOKE.spChunkedImageData_UnlockChunk1D(swigCPtr, x);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnlockChunk2D(int x, int y) {
      PelretorPINVOKE.spChunkedImageData_UnlockChunk2D(swigCPtr, x, y);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnlockChunk3D(int x, int y, int z) {
      PelretorPINVOKE.spChunkedImageData_UnlockChunk3D(swigCPtr, x, y, z);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
