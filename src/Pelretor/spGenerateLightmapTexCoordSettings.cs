/*
 * Wraps a native settings object for generating lightmap texture coordinates. It exposes a switch,
 * two texture coordinate levels, a coordinate name, a chart aggregation mode, texture width,
 * height and gutter values, and generic by-name parameter access, validation and JSON export. The
 * handle scheme matches the vertex-weight wrapper: the base gets the upcast pointer, this class
 * keeps the derived one, and the ownership flag set at construction decides whether Dispose
 * deletes the native object. Every call into PelretorPINVOKE is followed by a pending-exception
 * check, so a native error becomes a managed exception and the result is dropped.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spGenerateLightmapTexCoordSettings : spSettingsObject {
  /// <summary>
  /// Derived-typed native handle. Dispose resets it to zero after deleting, and later calls then
  /// send that zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the SWIGUpcast result and the ownership flag, and this field keeps the
  /// original pointer, so both point at one native object.
  /// </summary>
  internal spGenerateLightmapTexCoordSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which lets a missing argument reach native code as a
  /// null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spGenerateLightmapTexCoordSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lock, ownership and ordering are the same as in the vertex-weight wrapper. The flag is cleared
  /// first so that repeated Dispose calls delete at most once, and base.Dispose runs for finalizer
  /// and explicit paths alike.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Skipped for a zero handle, for example a wrapper around a zero pointer returned by
          // SafeCast, so no delete is sent without a native object.
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spGenerateLightmapTexCoordSettings(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side whether the given type name belongs to this class; it needs no instance.
  /// </summary>
  public static bool IsClassA(String type) {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_IsClassA(type);
    // Rethrows any error the native side recorded during the call, before the result can be used.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new wrapper owns the returned native object, so disposing it deletes that object. It is
  /// added to swigObjectsOwned only after the exception check passes, so a failed cast leaves
  /// nothing registered.
  /// </summary>
  public static spGenerateLightmapTexCoordSettings SafeCast(spObject other) {
    spGenerateLightmapTexCoordSettings ret = new spGenerateLightmapTexCoordSettings(PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Validation runs entirely on the native side; this method only forwards the result.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The text comes from the native object as is; no managed formatting is applied.
  /// </summary>
  public String GetErrorString() {
    String ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A false return from the native side is passed back, not raised, so callers must check it to
  /// detect a rejected name or value.
  /// </summary>
  public bool SetBoolParameter(String name, bool value) {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(String name, int value) {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A negative int cast to uint by the caller wraps around: unchecked (uint)(-1) arrives as
  /// 4294967295.
  /// </summary>
  public bool SetUIntParameter(String name, uint value) {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(String name, double value) {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both name and value go to the native side unchecked, null included.
  /// </summary>
  public bool SetStringParameter(String name, String value) {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side decides what is returned for a name it does not know; no managed lookup or
  /// default applies.
  /// </summary>
  public bool GetBoolParameter(String name) {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(String name) {
    int ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(String name) {
    uint ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(String name) {
    double ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String GetStringParameter(String name) {
    String ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The JSON text is produced by the native object; this method only forwards the string.
  /// </summary>
  public String ToJSON() {
    String ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag to the native object; no managed code here reads it.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only stores the switch on the native object; no generation is started by this call.
  /// </summary>
  public void SetGenerateLightmapTexCoord(bool value) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetGenerateLightmapTexCoord(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateLightmapTexCoord() {
    bool ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetGenerateLightmapTexCoord(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed level with no managed range check, so negative values are passed through.
  /// </summary>
  public void SetLightmapTexCoordLevel(int value) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetLightmapTexCoordLevel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetLightmapTexCoordLevel() {
    int ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetLightmapTexCoordLevel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is forwarded as given, without null or empty checks.
  /// </summary>
  public void SetLightmapTexCoordName(String value) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetLightmapTexCoordName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public String GetLightmapTexCoordName() {
    String ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetLightmapTexCoordName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sent as the enum's underlying int.
  /// </summary>
  public void SetChartAggregatorMode(EChartAggregatorMode value) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetChartAggregatorMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast from int without a check, so a native number with no EChartAggregatorMode member is
  /// returned as an unnamed value.
  /// </summary>
  public EChartAggregatorMode GetChartAggregatorMode() {
    EChartAggregatorMode ret = (EChartAggregatorMode)PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetChartAggregatorMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned, so negatives cannot be expressed; a caller casting int -1 sends 4294967295.
  /// </summary>
  public void SetTextureWidth(uint value) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetTextureWidth(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureWidth() {
    uint ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetTextureWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unsigned passing as the width; the two values are not compared with each other here.
  /// </summary>
  public void SetTextureHeight(uint value) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetTextureHeight(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureHeight() {
    uint ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetTextureHeight(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned gutter value, passed through with no managed limit against width or height.
  /// </summary>
  public void SetGutterSpace(uint value) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetGutterSpace(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetGutterSpace() {
    uint ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetGutterSpace(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed level forwarded unchanged; it is not compared here with the lightmap level set above.
  /// </summary>
  public void SetSourceTexCoordLevel(int value) {
    PelretorPINVOKE.spGenerateLightmapTexCoordSettings_SetSourceTexCoordLevel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native value as is, including any negative level stored earlier.
  /// </summary>
  public int GetSourceTexCoordLevel() {
    int ret = PelretorPINVOKE.spGenerateLightmapTexCoordSettings_GetSourceTexCoordLevel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
