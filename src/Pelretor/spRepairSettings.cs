/*
 * Wraps one native repair-settings object so managed editor code can read and change its welding,
 * T-junction and pass options. Every public method hands the wrapper's native handle to a matching
 * PelretorPINVOKE function. It then checks whether the native side left an exception pending and
 * throws it before returning, so a failed call never yields a value. The handle is set in the
 * constructor and cleared by Dispose, which deletes the native object only when this wrapper owns
 * it. The base class gets its own upcast handle for the calls it makes.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spRepairSettings : spSettingsObject {
  /// <summary>
  /// Handle to the native object as this derived type, used by every call in this class; HandleRef
  /// keeps the wrapper reachable until each native call returns, so it is not collected while a
  /// call is in flight.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base constructor gets the pointer converted by the upcast function, while this class keeps
  /// the unconverted pointer, so calls here always use the pointer as this type and base calls use
  /// the upcast one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spRepairSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRepairSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions taking this type receive a null
  /// pointer instead of the caller getting a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spRepairSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on IPelretor.swigObjectsOwned, the same collection SafeCast registers new
  /// wrappers in; the native object is deleted only when disposing is true and ownership is held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Ownership is dropped before deleting, so a second Dispose skips the delete.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spRepairSettings(swigCPtr);
          // The zero handle makes any later call on this wrapper pass a null pointer to the native
          // side.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: asks the native side about a type name, with no instance involved.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRepairSettings_IsClassA(type);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns, owned by the new wrapper; a null other is sent
  /// as a zero handle via spObject.getCPtr.
  /// </summary>
  public static spRepairSettings SafeCast(spObject other) {
    spRepairSettings ret = new spRepairSettings(PelretorPINVOKE.spRepairSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Reached only when no exception is pending, so a wrapper whose cast call failed is never
    // registered in swigObjectsOwned.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// GetErrorString reads from the same native object; the two are separate calls, each with its
  /// own pending-exception check.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spRepairSettings_ValidateSettings(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spRepairSettings_GetErrorString(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged; the same name-and-value pattern repeats for int, uint,
  /// double and string below.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spRepairSettings_SetBoolParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spRepairSettings_SetIntParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spRepairSettings_SetUIntParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spRepairSettings_SetDoubleParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spRepairSettings_SetStringParameter(swigCPtr, name, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spRepairSettings_GetBoolParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spRepairSettings_GetIntParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spRepairSettings_GetUIntParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spRepairSettings_GetDoubleParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spRepairSettings_GetStringParameter(swigCPtr, name);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The JSON text is produced entirely on the native side and returned as a managed string.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spRepairSettings_ToJSON(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void setters still run the pending-exception check, so a native failure surfaces here as an
  /// exception rather than being lost.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spRepairSettings_SetValidateParameterNames(swigCPtr, validate);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The distance travels as float, so a double must be cast by the caller and loses precision,
  /// e.g. 0.1 becomes 0.100000001490116 when read back as double.
  /// </summary>
  public void SetTJuncDist(float value) {
    PelretorPINVOKE.spRepairSettings_SetTJuncDist(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetTJuncDist() {
    float ret = PelretorPINVOKE.spRepairSettings_GetTJuncDist(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseTJunctionRemover(bool value) {
    PelretorPINVOKE.spRepairSettings_SetUseTJunctionRemover(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseTJunctionRemover() {
    bool ret = PelretorPINVOKE.spRepairSettings_GetUseTJunctionRemover(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWeldDist(float value) {
    PelretorPINVOKE.spRepairSettings_SetWeldDist(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetWeldDist() {
    float ret = PelretorPINVOKE.spRepairSettings_GetWeldDist(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWeldOnlyBorderVertices(bool value) {
    PelretorPINVOKE.spRepairSettings_SetWeldOnlyBorderVertices(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetWeldOnlyBorderVertices() {
    bool ret = PelretorPINVOKE.spRepairSettings_GetWeldOnlyBorderVertices(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWeldOnlyWithinMaterial(bool value) {
    PelretorPINVOKE.spRepairSettings_SetWeldOnlyWithinMaterial(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetWeldOnlyWithinMaterial() {
    bool ret = PelretorPINVOKE.spRepairSettings_GetWeldOnlyWithinMaterial(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWeldOnlyWithinSceneNode(bool value) {
    PelretorPINVOKE.spRepairSettings_SetWeldOnlyWithinSceneNode(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetWeldOnlyWithinSceneNode() {
    bool ret = PelretorPINVOKE.spRepairSettings_GetWeldOnlyWithinSceneNode(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWeldOnlyBetweenSceneNodes(bool value) {
    PelretorPINVOKE.spRepairSettings_SetWeldOnlyBetweenSceneNodes(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetWeldOnlyBetweenSceneNodes() {
    bool ret = PelretorPINVOKE.spRepairSettings_GetWeldOnlyBetweenSceneNodes(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseWelding(bool value) {
    PelretorPINVOKE.spRepairSettings_SetUseWelding(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseWelding() {
    bool ret = PelretorPINVOKE.spRepairSettings_GetUseWelding(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uint keeps negatives out at compile time; an unchecked cast of -1 arrives as 4294967295.
  /// </summary>
  public void SetProgressivePasses(uint value) {
    PelretorPINVOKE.spRepairSettings_SetProgressivePasses(swigCPtr, value);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetProgressivePasses() {
    uint ret = PelretorPINVOKE.spRepairSettings_GetProgressivePasses(swigCPtr);
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
