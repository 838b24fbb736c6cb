/*
 * Wraps a native binary scene importer. The caller sets the import file path, calls Run to get an
 * EErrorCodes result, and then reads the scene through GetScene; Clear goes to the same native
 * object. Each method forwards through PelretorPINVOKE and rethrows any exception the native side
 * left pending. Lifetime works as in the exporter wrappers: Dispose deletes the native object only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spBinaryImporter : spGraphicsImporter {
  private HandleRef swigCPtr;

  /// <summary>
  /// Gives the base class the upcast pointer and keeps the derived pointer in swigCPtr for this
  /// class's own native calls.
  /// </summary>
  internal spBinaryImporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spBinaryImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spBinaryImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Holding the shared set's lock serialises this deletion against other wrappers registering or
    // disposing.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if (swigCMemOwn) {
          // The flag is cleared first, so repeated Dispose calls free the native object at most
          // once.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spBinaryImporter(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spBinaryImporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spBinaryImporter SafeCast(spObject other)  {
    // The SafeCast result is owned by the new wrapper. It is added to swigObjectsOwned only if no
    // native exception is pending.
    spBinaryImporter ret = new spBinaryImporter(PelretorPINVOKE.spBinaryImporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetImportFilePath(string value) {
    PelretorPINVOKE.spBinaryImporter_SetImportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetImportFilePath() {
    string ret = PelretorPINVOKE.spBinaryImporter_GetImportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes Run() {
    // The native int result is cast to EErrorCodes without checking that it names a member.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spBinaryImporter_Run(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spBinaryImporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    // Each call builds a new spScene wrapper that owns the pointer returned for that call, and
    // registers it. Two calls therefore give two separate wrapper objects, each with its own
    // ownership flag.
    spScene ret = new spScene(PelretorPINVOKE.spBinaryImporter_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
}

}
