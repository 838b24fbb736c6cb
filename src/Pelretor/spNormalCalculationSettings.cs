/*
 * Wraps a native settings object for recalculating normals and tangents behind a managed class.
 * Each public method passes its arguments, together with the stored native handle, to a matching
 * PelretorPINVOKE entry point. It then checks SWIGPendingException and rethrows any error the
 * native call recorded before returning a result. Wrappers made by SafeCast own their native
 * memory and are registered in IPelretor.swigObjectsOwned. Dispose locks that same collection,
 * releases the native object once and then lets the base class clean up. Settings can be read and
 * written through typed accessors or through the generic named-parameter methods.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spNormalCalculationSettings : spSettingsObject {
  /// <summary>
  /// Native pointer to this exact type; holding it in a HandleRef keeps the managed wrapper
  /// reachable until each native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by SWIGUpcast to its own type, while this class
  /// stores the unconverted one; cMemoryOwn tells Dispose whether this wrapper deletes the native
  /// object.
  /// </summary>
  internal spNormalCalculationSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spNormalCalculationSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spNormalCalculationSettings obj) {
    // A null wrapper maps to a zero handle, so native functions taking this type receive a null
    // pointer instead of managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks the same collection that SafeCast adds to, so registering and releasing owned wrappers
    // cannot interleave across threads.
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose call skips deletion and
          // the native object is freed at most once.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spNormalCalculationSettings(swigCPtr);
          // The handle is zeroed after release, so later calls through this wrapper pass a null
          // pointer rather than a freed address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Runs whether or not disposing is true, and still inside the lock, so the base class always
      // gets to release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side whether the given type name identifies this class; it is static and needs
  /// no instance handle.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_IsClassA(type);
    // Native errors are not thrown across the boundary; they are stored as pending and rethrown
    // here, and the returned value is discarded. Every method below follows this check-after-call
    // pattern.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spNormalCalculationSettings SafeCast(spObject other) {
    // The new wrapper always takes ownership of the returned pointer. If the native cast leaves an
    // exception pending, the throw happens before registration, so that wrapper never enters
    // swigObjectsOwned. A zero pointer still yields a wrapper, and its Dispose then skips deletion
    // because of the zero-handle check.
    spNormalCalculationSettings ret = new spNormalCalculationSettings(PelretorPINVOKE.spNormalCalculationSettings_SafeCast(spObject.getCPtr(other)), true);if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration keeps the owning wrapper referenced from the shared collection.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native verdict on the current combination of settings.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native error text as a managed string, so what it holds depends on the native
  /// object's current state.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spNormalCalculationSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a setting by name and returns the native call's bool unchanged; the typed variants
  /// below differ only in the value type that is marshalled.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a setting by name through the getter that matches its type; what comes back for an
  /// unknown name is decided on the native side.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spNormalCalculationSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spNormalCalculationSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spNormalCalculationSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spNormalCalculationSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The settings are serialized natively and returned as managed text.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spNormalCalculationSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; any effect on the named-parameter methods happens on the native side.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spNormalCalculationSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Set/Get pair below writes or reads one native value directly, with no managed cache, so a
  /// getter reports whatever the native object currently holds.
  /// </summary>
  public void SetReplaceNormals(bool value) {
    PelretorPINVOKE.spNormalCalculationSettings_SetReplaceNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReplaceNormals() {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_GetReplaceNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReplaceTangents(bool value) {
    PelretorPINVOKE.spNormalCalculationSettings_SetReplaceTangents(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReplaceTangents() {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_GetReplaceTangents(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float is passed through unconverted, so any unit or range handling is left to the native
  /// side.
  /// </summary>
  public void SetHardEdgeAngle(float value) {
    PelretorPINVOKE.spNormalCalculationSettings_SetHardEdgeAngle(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetHardEdgeAngle() {
    float ret = PelretorPINVOKE.spNormalCalculationSettings_GetHardEdgeAngle(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRepairInvalidNormals(bool value) {
    PelretorPINVOKE.spNormalCalculationSettings_SetRepairInvalidNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetRepairInvalidNormals() {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_GetRepairInvalidNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReorthogonalizeTangentSpace(bool value) {
    PelretorPINVOKE.spNormalCalculationSettings_SetReorthogonalizeTangentSpace(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetReorthogonalizeTangentSpace() {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_GetReorthogonalizeTangentSpace(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScaleByArea(bool value) {
    PelretorPINVOKE.spNormalCalculationSettings_SetScaleByArea(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetScaleByArea() {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_GetScaleByArea(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScaleByAngle(bool value) {
    PelretorPINVOKE.spNormalCalculationSettings_SetScaleByAngle(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetScaleByAngle() {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_GetScaleByAngle(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the last flag pair; as with the others, a failing native call surfaces as an exception
  /// from the pending check, not as a return value.
  /// </summary>
  public void SetSnapNormalsToFlatSurfaces(bool value) {
    PelretorPINVOKE.spNormalCalculationSettings_SetSnapNormalsToFlatSurfaces(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSnapNormalsToFlatSurfaces() {
    bool ret = PelretorPINVOKE.spNormalCalculationSettings_GetSnapNormalsToFlatSurfaces(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
