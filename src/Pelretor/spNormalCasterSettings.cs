/*
 * Exposes the settings object that controls how a normal caster produces its output: material and
 * opacity channel names, opacity source component, dilation, pixel and file format, DDS
 * compression, dithering, atlas fill mode, multisampling, and normal-specific options such as
 * tangent-space generation, green-channel flip and backfacing handling. Each typed getter/setter
 * pair forwards straight to the native object and converts enum values to and from int at the
 * boundary. A second family of methods reads and writes values by a parameter name given as a
 * string, and reports success on writes as a bool. ValidateSettings and GetErrorString return the
 * native object's verdict and message. Every call ends with the same pending-exception check used
 * by spNormalCaster.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spNormalCasterSettings : spMaterialCasterSettings {
  /// <summary>
  /// Pointer to the native settings object as given to the constructor; each
  /// spNormalCasterSettings_* call receives this handle, while the base class keeps the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Uses the same split as spNormalCaster: the base class gets the pointer after
  /// spNormalCasterSettings_SWIGUpcast, and this class keeps the original for its own calls.
  /// </summary>
  internal spNormalCasterSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spNormalCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spNormalCasterSettings obj) {
    // A null settings wrapper maps to a zero handle instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the lock on the shared swigObjectsOwned collection, the one the getters add wrappers to.
  /// The native settings object is deleted only when disposing explicitly and when this wrapper
  /// owns the memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose skips deletion and the
          // native object is freed at most once from this wrapper.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spNormalCasterSettings(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
      }
      // Always reached, so the base class releases its own handle even when this wrapper owned
      // nothing.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spNormalCasterSettings_IsClassA(type);
    // Turns a native error recorded during the call into a thrown managed exception before the
    // result is returned; the same step follows every call below.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static spNormalCasterSettings SafeCast(spObject other) {
    // The result is wrapped as owning and registered in swigObjectsOwned; a null other is passed
    // as a zero handle.
    spNormalCasterSettings ret = new spNormalCasterSettings(PelretorPINVOKE.spNormalCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public void SetMaterialChannel(string value) {
    // The channel name is sent as a plain string; this wrapper does not check it against any list,
    // so a bad name can only be reported by the native side.
    PelretorPINVOKE.spNormalCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spNormalCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spNormalCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spNormalCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetOpacityChannelComponent(EColorComponent value) {
    // The enum is passed as its underlying int, so a value outside the defined members is
    // forwarded unchanged.
    PelretorPINVOKE.spNormalCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EColorComponent GetOpacityChannelComponent() {
    // The native int is cast back without checking that it is a defined EColorComponent member;
    // the other enum getters in this class work the same way.
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spNormalCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetDilation(uint value) {
    // Taking a uint means a negative dilation cannot be expressed from managed code at all.
    PelretorPINVOKE.spNormalCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spNormalCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetOutputPixelFormat(EPixelFormat value) {
    // The pixel format is passed as an int through the same enum conversion as the other setters.
    PelretorPINVOKE.spNormalCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spNormalCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spNormalCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spNormalCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetFillMode(EAtlasFillMode value) {
    // The fill mode is stored on the native object; the wrapper keeps no managed copy, so the
    // getter always reads back from native.
    PelretorPINVOKE.spNormalCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spNormalCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetUseMultisampling(bool value) {
    // Forwards the flag unchanged and applies no check against the other settings.
    PelretorPINVOKE.spNormalCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spNormalCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    // The file format and the DDS compression type below are separate native settings with
    // separate setters.
    PelretorPINVOKE.spNormalCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spNormalCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spNormalCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spNormalCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public bool ValidateSettings() {
    // Returns the native result as is. If the native side records an error during validation, the
    // pending check throws instead of returning.
    bool ret = PelretorPINVOKE.spNormalCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    // Only reads the native message; nothing in this wrapper populates or clears it.
    string ret = PelretorPINVOKE.spNormalCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetBoolParameter(string name, bool value) {
    // The bool result comes straight from the native call and is not turned into an exception, so
    // a false return is easy to ignore unless the caller checks it.
    bool ret = PelretorPINVOKE.spNormalCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    // The int and uint variants (SetUIntParameter below) use separate native entry points, so the
    // overload chosen decides which native setter receives the value.
    bool ret = PelretorPINVOKE.spNormalCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spNormalCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    // Same pattern as the other named setters: the name and value are forwarded and success is
    // reported only through the returned bool.
    bool ret = PelretorPINVOKE.spNormalCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    // Both the parameter name and the value are marshalled as strings.
    bool ret = PelretorPINVOKE.spNormalCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolParameter(string name) {
    // Unlike the named setters, the named getters give no success flag; the caller receives
    // whatever value the native call returns, and only a pending native error causes a throw.
    bool ret = PelretorPINVOKE.spNormalCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    // Returns the native int as is; it shares no state with the typed getters in this wrapper.
    int ret = PelretorPINVOKE.spNormalCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spNormalCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    // Returns the native double without conversion.
    double ret = PelretorPINVOKE.spNormalCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    // Marshalled back as a managed string by the P/Invoke layer.
    string ret = PelretorPINVOKE.spNormalCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    // Serialises the native settings object; the string is returned as received.
    string ret = PelretorPINVOKE.spNormalCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateParameterNames(bool validate) {
    // Forwards the flag to the native object; the wrapper itself does not check parameter names.
    PelretorPINVOKE.spNormalCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void SetFlipBackfacingNormals(bool value) {
    // A bool toggle; how it combines with the enum set through SetFlipBackfacingMode below is
    // decided on the native side.
    PelretorPINVOKE.spNormalCasterSettings_SetFlipBackfacingNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFlipBackfacingNormals() {
    bool ret = PelretorPINVOKE.spNormalCasterSettings_GetFlipBackfacingNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetGenerateTangentSpaceNormals(bool value) {
    // Each tangent-space and flip option from here down is a separate native bool with its own
    // getter and setter.
    PelretorPINVOKE.spNormalCasterSettings_SetGenerateTangentSpaceNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateTangentSpaceNormals() {
    bool ret = PelretorPINVOKE.spNormalCasterSettings_GetGenerateTangentSpaceNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetFlipGreen(bool value) {
    // Stored as a native bool; the wrapper applies no transform of its own to any output.
    PelretorPINVOKE.spNormalCasterSettings_SetFlipGreen(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFlipGreen() {
    bool ret = PelretorPINVOKE.spNormalCasterSettings_GetFlipGreen(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetCalculateBitangentPerFragment(bool value) {
    // Forwarded unchanged; the wrapper does not tie it to the tangent-space flag set above.
    PelretorPINVOKE.spNormalCasterSettings_SetCalculateBitangentPerFragment(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCalculateBitangentPerFragment() {
    bool ret = PelretorPINVOKE.spNormalCasterSettings_GetCalculateBitangentPerFragment(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetNormalizeInterpolatedTangentSpace(bool value) {
    // Forwarded unchanged to the native object, like the other bool options.
    PelretorPINVOKE.spNormalCasterSettings_SetNormalizeInterpolatedTangentSpace(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetNormalizeInterpolatedTangentSpace() {
    bool ret = PelretorPINVOKE.spNormalCasterSettings_GetNormalizeInterpolatedTangentSpace(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetFlipBackfacingMode(EFlipBackfacingMode value) {
    // The mode is passed as an int through the same enum conversion as the other setters.
    PelretorPINVOKE.spNormalCasterSettings_SetFlipBackfacingMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EFlipBackfacingMode GetFlipBackfacingMode() {
    // The native int is cast back to EFlipBackfacingMode without checking that it names a defined
    // member.
    EFlipBackfacingMode ret = (EFlipBackfacingMode)PelretorPINVOKE.spNormalCasterSettings_GetFlipBackfacingMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
