/*
 * Exposes the native mesh library's global names, limits and entry points as static members of one
 * class, plus a small wrapper that carries an opaque native pointer. Each property and method of
 * Pelretor calls into PelretorPINVOKE and then checks a shared pending-exception slot. An
 * exception recorded during the native call is therefore rethrown as a managed exception as soon
 * as control returns. Material channel and image format names can be both read and written, while
 * numeric limits and flags are read-only. The version number is captured once when the class's
 * statics are initialized. Startup goes through an InitializePelretor overload that yields an
 * IPelretor wrapper or null, shutdown hands that wrapper back to DeinitializePelretor, and error
 * codes can be tested with Succeeded or Failed and turned into text with GetErrorString.
 */
namespace Pelretor {

/// <summary>
/// Holds no instance state; every member is static and simply relays to the native layer, so
/// creating an instance of this class gives nothing extra.
/// </summary>
public class Pelretor {
  /// <summary>
  /// Neither accessor caches anything on the managed side, so each read or write is a fresh native
  /// call. A value assigned here is handed straight to the native setter, and every later get asks
  /// native code again instead of returning a managed copy. The same pattern repeats for every
  /// material channel name below.
  /// </summary>
  public static string SG_MATERIAL_CHANNEL_AMBIENT {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_AMBIENT_set(value);
      // Checking right after the native call ties any exception recorded during it to this access.
      // Because of that, the failure surfaces here instead of going unnoticed until some later,
      // unrelated wrapper call.
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The value is captured in a local first so the pending check can run before returning it;
      // if an exception is pending, the string is discarded.
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_AMBIENT_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_DIFFUSE {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_DIFFUSE_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_DIFFUSE_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_SPECULAR {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_SPECULAR_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_SPECULAR_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_SHININESS {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_SHININESS_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_SHININESS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_OPACITY {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_OPACITY_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_OPACITY_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_EMISSIVE {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_EMISSIVE_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_EMISSIVE_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_NORMALS {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_NORMALS_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_NORMALS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_GROUPIDS {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_GROUPIDS_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_GROUPIDS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_DISPLACEMENT {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_DISPLACEMENT_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_DISPLACEMENT_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_BASECOLOR {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_BASECOLOR_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_BASECOLOR_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_ROUGHNESS {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_ROUGHNESS_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_ROUGHNESS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_METALNESS {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_METALNESS_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_METALNESS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_MATERIAL_CHANNEL_OCCLUSION {
    set {
      PelretorPINVOKE.SG_MATERIAL_CHANNEL_OCCLUSION_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_MATERIAL_CHANNEL_OCCLUSION_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The image data format names use the same read-write pattern as the material channels. They are
  /// plain strings rather than enum values, so code that matches a format compares strings.
  /// </summary>
  public static string SG_IMAGEDATA_FORMAT_L {
    set {
      PelretorPINVOKE.SG_IMAGEDATA_FORMAT_L_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_IMAGEDATA_FORMAT_L_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_IMAGEDATA_FORMAT_RGB {
    set {
      PelretorPINVOKE.SG_IMAGEDATA_FORMAT_RGB_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_IMAGEDATA_FORMAT_RGB_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string SG_IMAGEDATA_FORMAT_RGBA {
    set {
      PelretorPINVOKE.SG_IMAGEDATA_FORMAT_RGBA_set(value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = PelretorPINVOKE.SG_IMAGEDATA_FORMAT_RGBA_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// From here on the limits have only getters: managed code can read these native values but has
  /// no way to assign them through this class.
  /// </summary>
  public static uint SG_NUM_SUPPORTED_TEXTURE_CHANNELS {
    get {
      uint ret = PelretorPINVOKE.SG_NUM_SUPPORTED_TEXTURE_CHANNELS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_NUM_SUPPORTED_COLOR_CHANNELS {
    get {
      uint ret = PelretorPINVOKE.SG_NUM_SUPPORTED_COLOR_CHANNELS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_NUM_SUPPORTED_BONES_PER_VERTEX {
    get {
      uint ret = PelretorPINVOKE.SG_NUM_SUPPORTED_BONES_PER_VERTEX_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_NUM_SUPPORTED_MAPPING_LAYERS {
    get {
      uint ret = PelretorPINVOKE.SG_NUM_SUPPORTED_MAPPING_LAYERS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_NUM_SUPPORTED_CUSTOM_NODE_INPUTS {
    get {
      uint ret = PelretorPINVOKE.SG_NUM_SUPPORTED_CUSTOM_NODE_INPUTS_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_SUPPORTED_CUSTOM_NODE_SHADER_CODE_SIZE {
    get {
      uint ret = PelretorPINVOKE.SG_SUPPORTED_CUSTOM_NODE_SHADER_CODE_SIZE_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the uint counts around it, this limit is a float, so callers comparing importance
  /// values against it work in floating point.
  /// </summary>
  public static float SG_MAXIMUM_IMPORTANCE_VALUE {
    get {
      float ret = PelretorPINVOKE.SG_MAXIMUM_IMPORTANCE_VALUE_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_MAXIMUM_MAPPING_IMAGE_INPUT_MATERIAL_COUNT {
    get {
      uint ret = PelretorPINVOKE.SG_MAXIMUM_MAPPING_IMAGE_INPUT_MATERIAL_COUNT_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_MAXIMUM_MAPPING_IMAGE_OUTPUT_MATERIAL_COUNT {
    get {
      uint ret = PelretorPINVOKE.SG_MAXIMUM_MAPPING_IMAGE_OUTPUT_MATERIAL_COUNT_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_MAXIMUM_PARAMETERIZER_OUTPUT_MATERIAL_COUNT {
    get {
      uint ret = PelretorPINVOKE.SG_MAXIMUM_PARAMETERIZER_OUTPUT_MATERIAL_COUNT_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_MAXIMUM_CHART_AGGREGATOR_OUTPUT_MATERIAL_COUNT {
    get {
      uint ret = PelretorPINVOKE.SG_MAXIMUM_CHART_AGGREGATOR_OUTPUT_MATERIAL_COUNT_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The quad flags are exposed as separate uint properties rather than an enum type, so nothing at
  /// compile time ties a flag value to where it is used.
  /// </summary>
  public static uint SG_QUADFLAG_FIRST {
    get {
      uint ret = PelretorPINVOKE.SG_QUADFLAG_FIRST_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_QUADFLAG_SECOND {
    get {
      uint ret = PelretorPINVOKE.SG_QUADFLAG_SECOND_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static uint SG_QUADFLAG_TRIANGLE {
    get {
      uint ret = PelretorPINVOKE.SG_QUADFLAG_TRIANGLE_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the properties, this value is read from native code once, when the class's static
  /// fields are initialized, and then held for the life of the process. It is not passed through
  /// the pending-exception check the other members use.
  /// </summary>
  public static readonly int Pelretor_VERSION = PelretorPINVOKE.Pelretor_VERSION_get();
  /// <summary>
  /// Read from native code on every access, like the other float limits, instead of being stored in
  /// a managed field as the version number is.
  /// </summary>
  public static float REAL_MIN {
    get {
      float ret = PelretorPINVOKE.REAL_MIN_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static float REAL_MAX {
    get {
      float ret = PelretorPINVOKE.REAL_MAX_get();
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Only the enum's underlying integer crosses to native code, so which codes count as success is
  /// decided by the library, not by anything in EErrorCodes.
  /// </summary>
  public static bool Succeeded(EErrorCodes errCode) {
    bool ret = PelretorPINVOKE.Succeeded((int)errCode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native query rather than the negation of Succeeded computed in managed code, so the
  /// two answers come from the library independently.
  /// </summary>
  public static bool Failed(EErrorCodes errCode) {
    bool ret = PelretorPINVOKE.Failed((int)errCode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both version strings come from the native side and are returned unchanged; any comparison
  /// between them, or with expected values, is left to the caller.
  /// </summary>
  public static string GetInterfaceVersionHash() {
    string ret = PelretorPINVOKE.GetInterfaceVersionHash();
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetHeaderVersion() {
    string ret = PelretorPINVOKE.GetHeaderVersion();
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload taking both a path and license text. Each overload calls its own native entry point
  /// instead of forwarding to another with default arguments, so the meaning of the omitted
  /// arguments is settled in native code.
  /// </summary>
  public static IPelretor InitializePelretor(string SDKPath, string LicenseDataText) {
    global::System.IntPtr cPtr = PelretorPINVOKE.InitializePelretor__SWIG_0(SDKPath, LicenseDataText);
    // A zero native pointer becomes null instead of a wrapper around a zero handle, so callers
    // must null-check the result before using it.
    IPelretor ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPelretor(cPtr, false);
    // The wrapper is built before this check runs. If an exception is pending, the wrapper is
    // dropped without being returned and only the exception reaches the caller.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path-only overload with its own native entry point, and the same null-on-zero-pointer and
  /// pending-check behaviour as the two-argument form.
  /// </summary>
  public static IPelretor InitializePelretor(string SDKPath) {
    global::System.IntPtr cPtr = PelretorPINVOKE.InitializePelretor__SWIG_1(SDKPath);
    IPelretor ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPelretor(cPtr, false);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument-free overload; like the others it returns null rather than throwing when native code
  /// hands back a zero pointer.
  /// </summary>
  public static IPelretor InitializePelretor() {
    global::System.IntPtr cPtr = PelretorPINVOKE.InitializePelretor__SWIG_2();
    IPelretor ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPelretor(cPtr, false);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Internal, so only code in this assembly can shut an instance down. IPelretor.getCPtr turns the
  /// wrapper back into the raw handle that the native call expects.
  /// </summary>
  internal static void DeinitializePelretor(IPelretor pPelretorInstance) {
    PelretorPINVOKE.DeinitializePelretor(IPelretor.getCPtr(pPelretorInstance));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no instance argument and is a separate native call from DeinitializePelretor, so calling
  /// one does not invoke the other from this side.
  /// </summary>
  public static void DeinitializePelretorThread() {
    PelretorPINVOKE.DeinitializePelretorThread();
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to EErrorCodes. C# does not validate enum casts, so a code
  /// with no matching member still comes back carrying that number.
  /// </summary>
  public static EErrorCodes GetLastInitializationError() {
    var ret = (EErrorCodes)PelretorPINVOKE.GetLastInitializationError();
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the integer crosses to native code, so text can be requested for any value, including
  /// numbers that have no named EErrorCodes member.
  /// </summary>
  public static string GetErrorString(EErrorCodes error_code) {
    string ret = PelretorPINVOKE.GetErrorString((int)error_code);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace Pelretor {

/// <summary>
/// Opaque holder for a native pointer whose type has no managed model. It has no members beyond
/// carrying the handle into other wrapper calls.
/// </summary>
public class SWIGTYPE_p_Pelretor__APIInterfacePtrs {
  /// <summary>
  /// HandleRef pairs the pointer with its wrapper object, so the wrapper stays reachable for the
  /// whole of a P/Invoke call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The bool parameter is not read; the handle is always tied to this instance.
  /// </summary>
  internal SWIGTYPE_p_Pelretor__APIInterfacePtrs(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses an instance holding a zero pointer and no wrapper object, the same handle
  /// getCPtr produces for a null argument.
  /// </summary>
  protected SWIGTYPE_p_Pelretor__APIInterfacePtrs() {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer instead of throwing, so native functions receive
  /// IntPtr.Zero for a missing object.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_Pelretor__APIInterfacePtrs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
