/*
 * Wraps a native collection of modular seams that can be saved to a file path, loaded from one,
 * counted, and queried by seam index. Each method forwards to PelretorPINVOKE and rethrows any
 * pending native exception. The geometry and string arrays it returns are new owning wrappers
 * recorded in IPelretor.swigObjectsOwned.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spModularSeams : spObject {
  /// <summary>
  /// Derived-type handle used by every call here; the base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal spModularSeams(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spModularSeams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spModularSeams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock, the cleared ownership flag and the zeroed handle work together so that a repeated
  /// Dispose does not delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spModularSeams(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spModularSeams_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spModularSeams SafeCast(spObject other) {
    spModularSeams ret = new spModularSeams(PelretorPINVOKE.spModularSeams_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Success or failure comes back only as the native bool. A failed load throws only if native
  /// code also sets a pending exception.
  /// </summary>
  public bool LoadFromFile(string path) {
    bool ret = PelretorPINVOKE.spModularSeams_LoadFromFile(swigCPtr, path);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SaveToFile(string path) {
    bool ret = PelretorPINVOKE.spModularSeams_SaveToFile(swigCPtr, path);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a uint while the per-seam methods take an int index. A loop from 0 to this count
  /// must convert, and a count above int.MaxValue would not fit.
  /// </summary>
  public uint GetModularSeamCount() {
    uint ret = PelretorPINVOKE.spModularSeams_GetModularSeamCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No index check is done in managed code. Each call returns a new wrapper that owns the returned
  /// geometry.
  /// </summary>
  public spGeometryData NewDebugModularSeamGeometry(int modularSeamIndex) {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spModularSeams_NewDebugModularSeamGeometry(swigCPtr, modularSeamIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper on every call, even for the same index.
  /// </summary>
  public spStringArray NewModularSeamGeometryStringArray(int modularSeamIndex) {
    spStringArray ret = new spStringArray(PelretorPINVOKE.spModularSeams_NewModularSeamGeometryStringArray(swigCPtr, modularSeamIndex), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
