/*
 * Wraps one native legacy-remeshing settings object in a managed class. Each public method makes
 * one PelretorPINVOKE call, passing swigCPtr for instance methods. It then checks
 * SWIGPendingException and rethrows anything the native side recorded before returning the value.
 * The class keeps its own pointer, while the base spSettingsObject receives an upcast pointer, and
 * Dispose frees the native object only when the inherited swigCMemOwn flag is set. Wrappers made
 * by SafeCast, or by the processor's GetRemeshingLegacySettings, are created as owners and
 * registered in the shared IPelretor.swigObjectsOwned collection.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Remeshing settings are read and written only through the native object; the wrapper holds no
/// setting values of its own, so each getter reflects the native state at call time.
/// </summary>
public class spRemeshingLegacySettings : spSettingsObject {
  /// <summary>
  /// Native pointer typed as this derived class, used by every instance call here. HandleRef keeps
  /// this wrapper from being collected while a platform-invoke call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer, so base-class calls address the native object
  /// through its base type, while swigCPtr keeps the derived pointer for the calls in this class.
  /// With cMemoryOwn true, this wrapper is responsible for deleting the native object.
  /// </summary>
  internal spRemeshingLegacySettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRemeshingLegacySettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the managed side throwing.
  /// </summary>
  internal static HandleRef getCPtr(spRemeshingLegacySettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once, and only when disposing is true and this wrapper owns
  /// it. In every case it then hands off to the base class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks the same shared collection that owning wrappers are registered in, so disposal does
    // not interleave with other code that locks it.
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        // The ownership flag is cleared before the delete, so a second Dispose call skips the
        // delete instead of freeing the native object twice.
        swigCMemOwn = false;
        // Guards against a zero pointer, for example a wrapper built around a null result. Without
        // it, the native delete would receive a null handle.
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spRemeshingLegacySettings(swigCPtr);
        // The handle is reset to zero so later calls through this wrapper pass a null pointer, not
        // the address of freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs for both values of disposing and still inside the lock, so the base releases its part
      // under the same serialization.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query with no instance pointer; only the type string goes to the native side, and its
  /// bool comes back unchanged.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_IsClassA(type);
    // Native errors cannot cross the interop boundary as exceptions, so they are recorded as
    // pending during the call and raised here, before the returned value is used.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning wrapper around whatever pointer the native cast returns for other's
  /// pointer. If that pointer is zero, Dispose later skips the delete because of the zero check.
  /// </summary>
  public static spRemeshingLegacySettings SafeCast(spObject other) {
    spRemeshingLegacySettings ret = new spRemeshingLegacySettings(PelretorPINVOKE.spRemeshingLegacySettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration happens only after the pending-exception check passes, so a cast that throws
    // leaves nothing in swigObjectsOwned.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The validity result comes straight from the native object; nothing on the managed side caches
  /// it or checks it.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the string the native object holds at call time. It pairs with ValidateSettings only
  /// through native state, since no message is stored here.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spRemeshingLegacySettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based setters, one native entry point per value type. The name is not checked here, and
  /// the bool result is passed back unchanged for the caller to inspect.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-based getters mirror the setters; each type has its own native call, so a value read with
  /// a getter of a different type goes through a different entry point.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spRemeshingLegacySettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spRemeshingLegacySettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spRemeshingLegacySettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spRemeshingLegacySettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serializes the native settings object to a string; the managed wrapper adds nothing to the
  /// output.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spRemeshingLegacySettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any native failure here surfaces only as the pending exception thrown on
  /// the next line.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed setters like this one forward the value with no range check in managed code. Any limit
  /// on the unsigned value is enforced, if at all, by the native side.
  /// </summary>
  public void SetOnScreenSize(uint value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetOnScreenSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetOnScreenSize() {
    uint ret = PelretorPINVOKE.spRemeshingLegacySettings_GetOnScreenSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMergeDistance(uint value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetMergeDistance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMergeDistance() {
    uint ret = PelretorPINVOKE.spRemeshingLegacySettings_GetMergeDistance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a float, unlike SetDoubleParameter, so a double value the caller holds is narrowed
  /// before it reaches the native call.
  /// </summary>
  public void SetMergeBoldness(float value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetMergeBoldness(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMergeBoldness() {
    float ret = PelretorPINVOKE.spRemeshingLegacySettings_GetMergeBoldness(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaxTriangleSize(uint value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetMaxTriangleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMaxTriangleSize() {
    uint ret = PelretorPINVOKE.spRemeshingLegacySettings_GetMaxTriangleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its underlying int, so the native side sees only the numeric value.
  /// </summary>
  public void SetSurfaceTransferMode(ESurfaceTransferMode value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetSurfaceTransferMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ESurfaceTransferMode GetSurfaceTransferMode() {
    // Casting the native int back to ESurfaceTransferMode does not check that the value names a
    // defined member. An unknown native value comes back as an undefined enum value rather than an
    // error.
    ESurfaceTransferMode ret = (ESurfaceTransferMode)PelretorPINVOKE.spRemeshingLegacySettings_GetSurfaceTransferMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean flags from here on are forwarded one by one; none of the setters reads or changes any
  /// other setting on the managed side.
  /// </summary>
  public void SetUseCuttingPlanes(bool value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetUseCuttingPlanes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseCuttingPlanes() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetUseCuttingPlanes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHardEdgeAngle(float value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetHardEdgeAngle(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetHardEdgeAngle() {
    float ret = PelretorPINVOKE.spRemeshingLegacySettings_GetHardEdgeAngle(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransferNormals(bool value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetTransferNormals(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTransferNormals() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetTransferNormals(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransferColors(bool value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetTransferColors(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTransferColors() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetTransferColors(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseClippingGeometry(bool value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetUseClippingGeometry(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseClippingGeometry() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetUseClippingGeometry(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseEmptySpaceOverride(bool value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetUseEmptySpaceOverride(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseEmptySpaceOverride() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetUseEmptySpaceOverride(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float array is passed straight to the native call, with no copy and no length check in
  /// managed code.
  /// </summary>
  public void SetEmptySpaceOverride(float[] value_realInputDataPtr) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetEmptySpaceOverride(swigCPtr, value_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetEmptySpaceOverride() {
    // Wraps the native result as an owning spRealData. Unlike the processor's object getters, this
    // wrapper is not added to swigObjectsOwned, so its lifetime rests with the caller.
    spRealData ret = new spRealData(PelretorPINVOKE.spRemeshingLegacySettings_GetEmptySpaceOverride(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selection sets can be given by ID or by name through separate calls; managed code keeps no
  /// link between the two.
  /// </summary>
  public void SetProcessSelectionSetID(int value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetProcessSelectionSetID() {
    int ret = PelretorPINVOKE.spRemeshingLegacySettings_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProcessSelectionSetName(string value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spRemeshingLegacySettings_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCuttingPlaneSelectionSetID(int value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetCuttingPlaneSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetCuttingPlaneSelectionSetID() {
    int ret = PelretorPINVOKE.spRemeshingLegacySettings_GetCuttingPlaneSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCuttingPlaneSelectionSetName(string value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetCuttingPlaneSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetCuttingPlaneSelectionSetName() {
    string ret = PelretorPINVOKE.spRemeshingLegacySettings_GetCuttingPlaneSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetClippingGeometrySelectionSetID(int value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetClippingGeometrySelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetClippingGeometrySelectionSetID() {
    int ret = PelretorPINVOKE.spRemeshingLegacySettings_GetClippingGeometrySelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetClippingGeometrySelectionSetName(string value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetClippingGeometrySelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetClippingGeometrySelectionSetName() {
    string ret = PelretorPINVOKE.spRemeshingLegacySettings_GetClippingGeometrySelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This flag and the array passed to SetClippingGeometryEmptySpaceOverride are set by separate
  /// calls, and managed code ties neither to the other.
  /// </summary>
  public void SetUseClippingGeometryEmptySpaceOverride(bool value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetUseClippingGeometryEmptySpaceOverride(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseClippingGeometryEmptySpaceOverride() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetUseClippingGeometryEmptySpaceOverride(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUsePreviewMode(bool value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetUsePreviewMode(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUsePreviewMode() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetUsePreviewMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRespectWindingDirection(bool value) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetRespectWindingDirection(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetRespectWindingDirection() {
    bool ret = PelretorPINVOKE.spRemeshingLegacySettings_GetRespectWindingDirection(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshaling as SetEmptySpaceOverride: the caller's float array goes to native code
  /// directly, unchecked.
  /// </summary>
  public void SetClippingGeometryEmptySpaceOverride(float[] value_realInputDataPtr) {
    PelretorPINVOKE.spRemeshingLegacySettings_SetClippingGeometryEmptySpaceOverride(swigCPtr, value_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetClippingGeometryEmptySpaceOverride() {
    // Returns an owning spRealData wrapper that, like the empty-space getter, is not registered in
    // swigObjectsOwned.
    spRealData ret = new spRealData(PelretorPINVOKE.spRemeshingLegacySettings_GetClippingGeometryEmptySpaceOverride(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputSceneNodeName(string value) {
    // The string is forwarded as is; an empty or null name is not checked here.
    PelretorPINVOKE.spRemeshingLegacySettings_SetOutputSceneNodeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputSceneNodeName() {
    string ret = PelretorPINVOKE.spRemeshingLegacySettings_GetOutputSceneNodeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
