/*
 * Exposes a native vertex-color caster settings object to managed code by forwarding each property
 * read or write through one P/Invoke call. Every call follows the same pattern: the native
 * function runs first, then a pending native error is rethrown as a managed exception before any
 * result is used. Enum values cross the boundary as plain ints. Wrappers made by SafeCast are
 * added to the shared IPelretor.swigObjectsOwned list, and Dispose takes a lock on that same list
 * while it releases the native object.
 */
namespace Pelretor {

/// <summary>
/// The wrapper holds no managed state of its own beyond the handle, so every getter reads the
/// current value from the native object rather than a cached copy.
/// </summary>
public class spVertexColorCasterSettings : spMaterialCasterSettings {
  /// <summary>
  /// Holds this class's own form of the native pointer, kept apart from the base class's. HandleRef
  /// keeps the wrapper from being garbage-collected while a P/Invoke call that uses it is still
  /// running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after the native upcast, while this class keeps the original
  /// pointer, so each level passes its own form of the pointer to its own native calls. The
  /// cMemoryOwn flag tells Dispose whether it should delete the native object.
  /// </summary>
  internal spVertexColorCasterSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spVertexColorCasterSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a zero handle instead of throwing, so native calls that take an optional
  /// object receive a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spVertexColorCasterSettings obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native deletion happens only on the disposing path. When disposing is false, only base.Dispose
  /// runs and this level leaves the native object alone.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the shared ownership list makes each disposal that takes this lock wait for the
    // others.
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose call skips the
          // native delete and the same pointer is never freed twice.
          swigCMemOwn = false;
          // A zero handle, for example from a SafeCast that produced no object, is skipped, so no
          // delete runs on a null pointer.
          if(swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spVertexColorCasterSettings(swigCPtr);
          // Resetting to a zero handle makes later native calls on this wrapper pass a null
          // pointer rather than a freed one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
      // The base class runs its own cleanup inside the same lock after this level has let go of
      // its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This is a static type-name check that needs no instance. A native error is thrown as an
  /// exception rather than returned as false.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_IsClassA(type);
    // Every native call is followed by this check. If it were dropped, a native failure would go
    // unnoticed and the method would return whatever value the call left behind.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new owning wrapper around whatever pointer the native cast returns, even a
  /// zero pointer. The wrapper is added to the ownership list only after the error check passes, so
  /// a failed cast adds nothing.
  /// </summary>
  public static spVertexColorCasterSettings SafeCast(spObject other) {
    spVertexColorCasterSettings ret = new spVertexColorCasterSettings(PelretorPINVOKE.spVertexColorCasterSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registering the wrapper in the shared list keeps a managed reference to it there.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The channel name goes to native code as given, and the wrapper does no checking of its own.
  /// </summary>
  public void SetMaterialChannel(string value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetMaterialChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialChannel() {
    string ret = PelretorPINVOKE.spVertexColorCasterSettings_GetMaterialChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOpacityChannel(string value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spVertexColorCasterSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for native code. Any int value can be cast, including ones that match
  /// no named member.
  /// </summary>
  public void SetOpacityChannelComponent(EColorComponent value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EColorComponent GetOpacityChannelComponent() {
    // The native int is cast back to the enum without any range check. An unknown value therefore
    // comes back as an unnamed enum value rather than an error.
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spVertexColorCasterSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned value, so negative dilation can't be passed from C#.
  /// </summary>
  public void SetDilation(uint value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetDilation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetDilation() {
    uint ret = PelretorPINVOKE.spVertexColorCasterSettings_GetDilation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum-typed setters and getters that follow, for pixel format, dither type, fill mode and
  /// image file format, all use the same int round trip.
  /// </summary>
  public void SetOutputPixelFormat(EPixelFormat value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetOutputPixelFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPixelFormat GetOutputPixelFormat() {
    EPixelFormat ret = (EPixelFormat)PelretorPINVOKE.spVertexColorCasterSettings_GetOutputPixelFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDitherType(EDitherPatterns value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetDitherType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDitherPatterns GetDitherType() {
    EDitherPatterns ret = (EDitherPatterns)PelretorPINVOKE.spVertexColorCasterSettings_GetDitherType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFillMode(EAtlasFillMode value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetFillMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EAtlasFillMode GetFillMode() {
    EAtlasFillMode ret = (EAtlasFillMode)PelretorPINVOKE.spVertexColorCasterSettings_GetFillMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseMultisampling(bool value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetUseMultisampling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseMultisampling() {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_GetUseMultisampling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImageFileFormat(EImageOutputFormat value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetOutputImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetOutputImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spVertexColorCasterSettings_GetOutputImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DDS compression type is stored separately from the image file format; the wrapper does not
  /// link the two.
  /// </summary>
  public void SetOutputDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetOutputDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetOutputDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spVertexColorCasterSettings_GetOutputDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native validation result. The wrapper adds no checks of its own.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native string unchanged, with no null or empty handling here.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spVertexColorCasterSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based setters for bool, int, uint, double and string return the native bool result
  /// unchanged. Only a pending native error becomes an exception.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based getters return the native value directly, so the caller gets no signal beyond
  /// what the native call reports through a pending error.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spVertexColorCasterSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spVertexColorCasterSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spVertexColorCasterSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spVertexColorCasterSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spVertexColorCasterSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The JSON text is produced entirely by the native side and returned as is.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spVertexColorCasterSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to the native object.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a signed int, unlike SetDilation, so negative values reach native code and are not
  /// rejected here.
  /// </summary>
  public void SetOutputColorLevel(int value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetOutputColorLevel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetOutputColorLevel() {
    int ret = PelretorPINVOKE.spVertexColorCasterSettings_GetOutputColorLevel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputColorName(string value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetOutputColorName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputColorName() {
    string ret = PelretorPINVOKE.spVertexColorCasterSettings_GetOutputColorName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a single-precision float. No range is enforced on the managed side.
  /// </summary>
  public void SetColorSpaceEdgeThreshold(float value) {
    PelretorPINVOKE.spVertexColorCasterSettings_SetColorSpaceEdgeThreshold(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetColorSpaceEdgeThreshold() {
    float ret = PelretorPINVOKE.spVertexColorCasterSettings_GetColorSpaceEdgeThreshold(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
