/*
 * Exposes one native tessellation-settings object to managed code. Every member forwards to a
 * matching PelretorPINVOKE entry point with swigCPtr as the target, then rethrows any exception
 * the native side left pending. The wrapper holds two views of the same native pointer: the upcast
 * one passed to spSettingsObject and its own swigCPtr. It shares the IPelretor.swigObjectsOwned
 * registry, which SafeCast adds to and Dispose locks. Values can be set through typed setters or
 * through name-based parameter calls, and read back the same two ways or as JSON. Once Dispose has
 * released an owned object, swigCPtr is a zero handle, so every other call belongs before
 * disposal.
 */
namespace Pelretor {

using System;

using System.Runtime.InteropServices;



public class spAttributeTessellationSettings : spSettingsObject {

  /// <summary>
  /// Pointer to the native object typed as this class. The HandleRef also holds a reference to this
  /// wrapper, which keeps the wrapper from being collected while a native call that received the
  /// handle is still running.
  /// </summary>
  private HandleRef swigCPtr;



  /// <summary>
  /// The base class gets the pointer converted by the upcast entry point, while this class keeps
  /// the unconverted cPtr. cMemoryOwn goes to the base and decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal spAttributeTessellationSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAttributeTessellationSettings_SWIGUpcast(cPtr), cMemoryOwn) {

    swigCPtr = new HandleRef(this, cPtr);

  }



  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null argument becomes a zero handle
  /// instead of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spAttributeTessellationSettings obj) {

    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;

  }


  /// <summary>
  /// Runs under the lock on the shared swigObjectsOwned registry, so it cannot interleave with
  /// SafeCast registrations or other disposals that take the same lock. Native memory is deleted
  /// only when disposing is true and this wrapper owns it; base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {

    lock(IPelretor.swigObjectsOwned) {

      if (disposing) {

        if(swigCMemOwn) {

          // Ownership is cleared before the delete, so a second Dispose skips this block and the
          // native object is not deleted twice.
          swigCMemOwn = false;

          // A zero handle has no native object behind it, so the delete is skipped.
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spAttributeTessellationSettings(swigCPtr);

          // Later native calls on this instance then receive a zero pointer rather than the
          // address of the deleted object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);

        }

      }



      base.Dispose(disposing);

    }
  }



  /// <summary>
  /// Static check made entirely in native code from a type-name string, so no instance is needed.
  /// </summary>
  public static bool IsClassA(string type) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_IsClassA(type);

    // Every native call is followed by this check. A native error waits as a pending exception and
    // is thrown here, after the call has returned, and ret is discarded.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Runs the native cast on any spObject and returns a new wrapper marked as owner, so that
  /// wrapper's Dispose calls the native delete on the result.
  /// </summary>
  public static spAttributeTessellationSettings SafeCast(spObject other) {

    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spAttributeTessellationSettings_SafeCast(spObject.getCPtr(other)), true);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    // The wrapper is added to the shared registry only after the exception check has passed.
    IPelretor.swigObjectsOwned.Add( (spObject) ret );

    return ret;
  }



  public bool ValidateSettings() {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_ValidateSettings(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public string GetErrorString() {

    string ret = PelretorPINVOKE.spAttributeTessellationSettings_GetErrorString(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Each name-based setter returns the native bool as it is. A false result does not throw; only a
  /// pending native exception does.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_SetBoolParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool SetIntParameter(string name, int value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_SetIntParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool SetUIntParameter(string name, uint value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_SetUIntParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool SetDoubleParameter(string name, double value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_SetDoubleParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool SetStringParameter(string name, string value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_SetStringParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Name-based getters return the native value unchanged and take the same name strings as the
  /// setters above.
  /// </summary>
  public bool GetBoolParameter(string name) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_GetBoolParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public int GetIntParameter(string name) {

    int ret = PelretorPINVOKE.spAttributeTessellationSettings_GetIntParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public uint GetUIntParameter(string name) {

    uint ret = PelretorPINVOKE.spAttributeTessellationSettings_GetUIntParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public double GetDoubleParameter(string name) {

    double ret = PelretorPINVOKE.spAttributeTessellationSettings_GetDoubleParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public string GetStringParameter(string name) {

    string ret = PelretorPINVOKE.spAttributeTessellationSettings_GetStringParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public string ToJSON() {

    string ret = PelretorPINVOKE.spAttributeTessellationSettings_ToJSON(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Only forwards the flag; its effect is decided in native code.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetValidateParameterNames(swigCPtr, validate);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public void SetEnableAttributeTessellation(bool value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetEnableAttributeTessellation(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public bool GetEnableAttributeTessellation() {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_GetEnableAttributeTessellation(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Enums cross the boundary as int, so the native side receives the member's underlying value.
  /// </summary>
  public void SetAttributeTessellationDensityMode(EAttributeTessellationDensityMode value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetAttributeTessellationDensityMode(swigCPtr, (int)value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public EAttributeTessellationDensityMode GetAttributeTessellationDensityMode() {

    // Casting the returned int back to the enum never fails in C#. A value with no declared
    // member, say 7, still comes back as an EAttributeTessellationDensityMode holding 7.
    EAttributeTessellationDensityMode ret = (EAttributeTessellationDensityMode)PelretorPINVOKE.spAttributeTessellationSettings_GetAttributeTessellationDensityMode(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public void SetTransformationSpace(ETransformationSpace value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetTransformationSpace(swigCPtr, (int)value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public ETransformationSpace GetTransformationSpace() {

    ETransformationSpace ret = (ETransformationSpace)PelretorPINVOKE.spAttributeTessellationSettings_GetTransformationSpace(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// The wrapper checks neither sign nor range, so whether zero or a negative area is accepted is
  /// decided in native code.
  /// </summary>
  public void SetMaxAreaOfTessellatedValue(float value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetMaxAreaOfTessellatedValue(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public float GetMaxAreaOfTessellatedValue() {

    float ret = PelretorPINVOKE.spAttributeTessellationSettings_GetMaxAreaOfTessellatedValue(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public void SetMaxLengthOfTessellatedValue(float value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetMaxLengthOfTessellatedValue(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public float GetMaxLengthOfTessellatedValue() {

    float ret = PelretorPINVOKE.spAttributeTessellationSettings_GetMaxLengthOfTessellatedValue(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// A uint cannot carry a negative value from C#. An unchecked (uint)-1 arrives as 4294967295.
  /// </summary>
  public void SetOnScreenSize(uint value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetOnScreenSize(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public uint GetOnScreenSize() {

    uint ret = PelretorPINVOKE.spAttributeTessellationSettings_GetOnScreenSize(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public void SetOnlyAllowOneLevelOfDifference(bool value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetOnlyAllowOneLevelOfDifference(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public bool GetOnlyAllowOneLevelOfDifference() {

    bool ret = PelretorPINVOKE.spAttributeTessellationSettings_GetOnlyAllowOneLevelOfDifference(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Min and max levels are set by separate calls and this wrapper never compares them, so a min
  /// above max is not rejected here.
  /// </summary>
  public void SetMinTessellationLevel(uint value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetMinTessellationLevel(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public uint GetMinTessellationLevel() {

    uint ret = PelretorPINVOKE.spAttributeTessellationSettings_GetMinTessellationLevel(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public void SetMaxTessellationLevel(uint value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetMaxTessellationLevel(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public uint GetMaxTessellationLevel() {

    uint ret = PelretorPINVOKE.spAttributeTessellationSettings_GetMaxTessellationLevel(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Forwarded unchanged; zero reaches native code as zero.
  /// </summary>
  public void SetMaxTotalValuesCount(uint value) {

    PelretorPINVOKE.spAttributeTessellationSettings_SetMaxTotalValuesCount(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public uint GetMaxTotalValuesCount() {

    uint ret = PelretorPINVOKE.spAttributeTessellationSettings_GetMaxTotalValuesCount(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }


}

}
