/*
 * Wraps a native FBX importer, adding settings for overriding vertex color alpha on top of the
 * shared path, Run, Clear and GetScene calls. Each getter and setter forwards the handle held in
 * swigCPtr to PelretorPINVOKE and rethrows any exception the native call left pending, so no
 * setting is cached on the managed side. Scene and cast results are owning wrappers recorded in
 * IPelretor.swigObjectsOwned, and Dispose deletes the native importer at most once, under the lock
 * on that same collection.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spFBXImporter : spGraphicsImporter {
  private HandleRef swigCPtr;

  internal spFBXImporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spFBXImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returning a zero handle for null lets callers pass a missing importer on to native code
  /// without a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(spFBXImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    if (disposing) {
      if (swigCMemOwn) {
        // Resetting ownership first makes repeated Dispose calls skip the delete at this level,
        // while the base Dispose still runs each time.
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spFBXImporter(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spFBXImporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spFBXImporter SafeCast(spObject other) {
    spFBXImporter ret = new spFBXImporter(PelretorPINVOKE.spFBXImporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetImportFilePath(string value) {
    PelretorPINVOKE.spFBXImporter_SetImportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spFBXImporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes Run() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spFBXImporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spFBXImporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spFBXImporter_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The on/off switch and the alpha value below are separate native settings, each set and read on
  /// its own.
  /// </summary>
  public void SetVertexColorAlphaOverride(bool value) {
    PelretorPINVOKE.spFBXImporter_SetVertexColorAlphaOverride(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetVertexColorAlphaOverride() {
    bool ret = PelretorPINVOKE.spFBXImporter_GetVertexColorAlphaOverride(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertexColorAlphaValueOverride(float value) {
    // The float is passed through unchanged with no managed-side range check, so any value,
    // including NaN or a negative number, reaches the native importer.
    PelretorPINVOKE.spFBXImporter_SetVertexColorAlphaValueOverride(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetVertexColorAlphaValueOverride() {
    float ret = PelretorPINVOKE.spFBXImporter_GetVertexColorAlphaValueOverride(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
