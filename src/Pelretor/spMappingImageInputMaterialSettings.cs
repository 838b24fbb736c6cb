/*
 * Wraps the native settings for one input material of a mapping image, chiefly its integer
 * material mapping. Instances come from spMappingImageSettings.GetInputMaterialSettings or from
 * SafeCast as owning wrappers registered in IPelretor.swigObjectsOwned. Each method forwards to a
 * PelretorPINVOKE function with the stored handle and rethrows any pending native exception before
 * returning. Dispose deletes the native object at most once while holding the owned-list lock.
 */
namespace Pelretor {

public class spMappingImageInputMaterialSettings : spSettingsObject {
  /// <summary>
  /// Pointer as received, kept apart from the upcast pointer given to the base; replaced with a
  /// zero handle after deletion.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the settings base type, while this class keeps the
  /// original, so base methods and this class each use the pointer form their native functions
  /// take.
  /// </summary>
  internal spMappingImageInputMaterialSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMappingImageInputMaterialSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spMappingImageInputMaterialSettings obj) {
    // A null wrapper becomes a zero handle, so callers can pass null to native functions without a
    // NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected
 override void Dispose(bool disposing) {
    // The lock is held across both this class's cleanup and base.Dispose, matching the locking in
    // spMappingImageSettings.
    lock(IPelretor.swigObjectsOwned) {
    if (disposing) {
      if(swigCMemOwn) {
        // The flag is cleared first, so repeated Dispose calls skip the delete.
        swigCMemOwn = false;
        // Only a non-zero handle is deleted. The next line swaps in a zero handle, so later calls
        // pass a zero pointer rather than the freed one.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spMappingImageInputMaterialSettings(swigCPtr);
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    // Runs even when disposing is false, in which case this class deletes nothing.
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spMappingImageInputMaterialSettings SafeCast(spObject other) {
    // The conversion happens natively, and the result is always wrapped as owning.
    spMappingImageInputMaterialSettings ret = new spMappingImageInputMaterialSettings(PelretorPINVOKE.spMappingImageInputMaterialSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // A pending exception is thrown before this line, leaving the new wrapper unregistered.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The by-name setters return the native boolean result and do no managed validation of the name
  /// or the value.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The by-name getters return the native value for the name as is, with no managed lookup or
  /// fallback.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spMappingImageInputMaterialSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain int passed without conversion, so negative values are accepted by this signature and
  /// reach native code unchanged.
  /// </summary>
  public void SetMaterialMapping(int value) {
    PelretorPINVOKE.spMappingImageInputMaterialSettings_SetMaterialMapping(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetMaterialMapping() {
    // Read from the native object on each call; nothing is cached in the wrapper.
    int ret = PelretorPINVOKE.spMappingImageInputMaterialSettings_GetMaterialMapping(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
