/*
 * Exposes a native sampling-settings object through the same forwarding pattern as the
 * tessellation settings: each call goes to PelretorPINVOKE with swigCPtr, followed by a
 * pending-exception check. Beyond name-based parameters, it holds a source material id, an
 * attribute format, a supersampling count and a blend operation. It also holds a transformation
 * that is exchanged through spMatrix4x4 handles, and per-channel bias and kernel values addressed
 * by index. SafeCast registers owned wrappers in IPelretor.swigObjectsOwned, and Dispose takes the
 * lock on that same registry.
 */
namespace Pelretor {

using System;
using EAttributeFormat = global::Pelretor.JALNORO.material.picomatter.EAttributeFormat;

using System.Runtime.InteropServices;



public class spAttributeTessellationSamplingSettings : spSettingsObject {

  /// <summary>
  /// Native pointer typed as this class; the base class keeps the upcast form of the same object.
  /// </summary>
  private HandleRef swigCPtr;



  /// <summary>
  /// The ownership flag goes to the base class, and Dispose deletes the native object only while
  /// that flag is set.
  /// </summary>
  internal spAttributeTessellationSamplingSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAttributeTessellationSamplingSettings_SWIGUpcast(cPtr), cMemoryOwn) {

    swigCPtr = new HandleRef(this, cPtr);

  }



  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown.
  /// </summary>
  internal static HandleRef getCPtr(spAttributeTessellationSamplingSettings obj) {

    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;

  }


  /// <summary>
  /// The flag is cleared before the delete, so repeated calls leave native memory alone. The handle
  /// is then zeroed, and base.Dispose runs whether or not anything was deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {

    lock(IPelretor.swigObjectsOwned) {

      if (disposing) {

        if(swigCMemOwn) {

          swigCMemOwn = false;

          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spAttributeTessellationSamplingSettings(swigCPtr);

          swigCPtr = new HandleRef(null, IntPtr.Zero);

        }

      }



      base.Dispose(disposing);

    }
  }



  public static bool IsClassA(string type) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_IsClassA(type);

    // The native result is discarded whenever a pending exception is rethrown here.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// The returned wrapper always owns its pointer, and it is registered only after the exception
  /// check.
  /// </summary>
  public static spAttributeTessellationSamplingSettings SafeCast(spObject other) {

    spAttributeTessellationSamplingSettings ret = new spAttributeTessellationSamplingSettings(PelretorPINVOKE.spAttributeTessellationSamplingSettings_SafeCast(spObject.getCPtr(other)), true);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    IPelretor.swigObjectsOwned.Add(ret);

    return ret;
  }



  public bool ValidateSettings() {

    bool ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_ValidateSettings(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public string GetErrorString() {

    string ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetErrorString(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// The native bool is returned as it is; false does not throw.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetBoolParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool SetIntParameter(string name, int value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetIntParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool SetUIntParameter(string name, uint value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetUIntParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool SetDoubleParameter(string name, double value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetDoubleParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool SetStringParameter(string name, string value) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetStringParameter(swigCPtr, name, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public bool GetBoolParameter(string name) {

    bool ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetBoolParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public int GetIntParameter(string name) {

    int ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetIntParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public uint GetUIntParameter(string name) {

    uint ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetUIntParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public double GetDoubleParameter(string name) {

    double ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetDoubleParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public string GetStringParameter(string name) {

    string ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetStringParameter(swigCPtr, name);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public string ToJSON() {

    string ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_ToJSON(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Only forwards the flag; native code decides what it affects.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetValidateParameterNames(swigCPtr, validate);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  /// <summary>
  /// Signed and forwarded unchanged, so -1 reaches native code as -1; no lower bound is applied
  /// here.
  /// </summary>
  public void SetSourceMaterialId(int value) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetSourceMaterialId(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public int GetSourceMaterialId() {

    int ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetSourceMaterialId(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Sent as the enum's underlying int value.
  /// </summary>
  public void SetAttributeFormat(EAttributeFormat value) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetAttributeFormat(swigCPtr, (int)value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public EAttributeFormat GetAttributeFormat() {

    // A returned int with no matching member still casts without error and keeps its numeric
    // value.
    EAttributeFormat ret = (EAttributeFormat)PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetAttributeFormat(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Zero and large counts pass through unchecked; any limit is applied in native code.
  /// </summary>
  public void SetSupersamplingCount(uint value) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetSupersamplingCount(swigCPtr, value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public uint GetSupersamplingCount() {

    uint ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetSupersamplingCount(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  public void SetBlendOperation(EBlendOperation value) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetBlendOperation(swigCPtr, (int)value);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public EBlendOperation GetBlendOperation() {

    EBlendOperation ret = (EBlendOperation)PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetBlendOperation(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// Takes no argument; the state it resets to is defined by native code.
  /// </summary>
  public void ResetTransformation() {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_ResetTransformation(swigCPtr);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  /// <summary>
  /// Only the handle from spMatrix4x4.getCPtr crosses the boundary, so srcMatrix must still be
  /// alive for the call.
  /// </summary>
  public void SetTransformationFromMatrix4x4(spMatrix4x4 srcMatrix) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetTransformationFromMatrix4x4(swigCPtr, spMatrix4x4.getCPtr(srcMatrix));

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  /// <summary>
  /// The result comes back through destMatrix, not as a return value. The caller supplies an
  /// existing matrix and the native call fills it.
  /// </summary>
  public void GetTransformationToMatrix4x4(spMatrix4x4 destMatrix) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetTransformationToMatrix4x4(swigCPtr, spMatrix4x4.getCPtr(destMatrix));

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  /// <summary>
  /// No range check on channelIndex happens here, so an index past the format's channel count is
  /// left to native code.
  /// </summary>
  public void FlipChannel(uint channelIndex) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_FlipChannel(swigCPtr, channelIndex);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  /// <summary>
  /// The bias is keyed by channel index, and GetChannelBias with the same index reads it back.
  /// </summary>
  public void SetChannelBias(uint channelIndex, float biasValue) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetChannelBias(swigCPtr, channelIndex, biasValue);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }



  public float GetChannelBias(uint channelIndex) {

    float ret = PelretorPINVOKE.spAttributeTessellationSamplingSettings_GetChannelBias(swigCPtr, channelIndex);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return ret;
  }



  /// <summary>
  /// One channel's bias and four kernel inputs are passed to native code together in this order,
  /// with no checks in the wrapper.
  /// </summary>
  public void SetChannelSamplingKernel(uint channelIndex, float bias, float input0, float input1, float input2, float input3) {

    PelretorPINVOKE.spAttributeTessellationSamplingSettings_SetChannelSamplingKernel(swigCPtr, channelIndex, bias, input0, input1, input2, input3);

    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

  }

}

}
