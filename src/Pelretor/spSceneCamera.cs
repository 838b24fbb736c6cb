/*
 * Wraps a native camera scene node. Each method passes this wrapper's handle to the matching
 * PelretorPINVOKE entry point and then rethrows any error queued in SWIGPendingException. The
 * node, hierarchy and transform members match those of the plane wrapper. The camera members set
 * and read the camera type, normalized-coordinate mode, orthographic pixel size, field of view and
 * pixel field of view, set a custom sphere path, and return camera and target positions as
 * spRealArray wrappers. Returned object wrappers own their native memory, and all except
 * spRealData results are registered in IPelretor.swigObjectsOwned, whose lock Dispose also takes
 * before releasing the native camera.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spSceneCamera : spSceneNode {
  /// <summary>
  /// Pointer to the native object as a camera, used by every camera-specific call; the base class
  /// holds a separately upcast copy, so this wrapper and its base both need Dispose to release or
  /// clear their pointers.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by spSceneCamera_SWIGUpcast and the same ownership
  /// flag, while this field keeps the original pointer; HandleRef keeps the wrapper alive for the
  /// duration of each native call that uses it.
  /// </summary>
  internal spSceneCamera(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneCamera_SWIGUpcast(cPtr), cMemoryOwn) => swigCPtr = new HandleRef(this, cPtr);

  /// <summary>
  /// A null camera maps to a zero handle, so native code receives a null pointer rather than the
  /// managed side throwing.
  /// </summary>
  internal static HandleRef getCPtr(spSceneCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on the shared swigObjectsOwned set keeps disposal from running at the same time as
    // other code that locks that set.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Clearing the flag before the delete call means repeated Dispose calls free the native
          // camera at most once.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneCamera(swigCPtr);
          // The zeroed handle means later getCPtr calls return a zero handle instead of the freed
          // address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // The base disposal runs in every case, including a non-owning wrapper or a call with
      // disposing false.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static type-name check that needs no camera instance; the string goes to native code
  /// unchanged.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSceneCamera_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spSceneCamera SafeCast(spObject other) {
    // The native pointer is wrapped with ownership before the pending-exception check, so a thrown
    // error leaves that wrapper unregistered in swigObjectsOwned.
    spSceneCamera ret = new spSceneCamera(PelretorPINVOKE.spSceneCamera_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spSceneCamera_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spSceneNode GetParent() {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneCamera_GetParent(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMatrix4x4 GetRelativeTransform() {
    spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.spSceneCamera_GetRelativeTransform(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetOriginalName(string value) {
    PelretorPINVOKE.spSceneCamera_SetOriginalName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOriginalName() {
    string ret = PelretorPINVOKE.spSceneCamera_GetOriginalName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsVisible(bool value) {
    PelretorPINVOKE.spSceneCamera_SetIsVisible(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsVisible() {
    bool ret = PelretorPINVOKE.spSceneCamera_GetIsVisible(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsModified(bool value) {
    PelretorPINVOKE.spSceneCamera_SetIsModified(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsModified() {
    bool ret = PelretorPINVOKE.spSceneCamera_GetIsModified(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNodeGUID(string value) {
    PelretorPINVOKE.spSceneCamera_SetNodeGUID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetNodeGUID() {
    string ret = PelretorPINVOKE.spSceneCamera_GetNodeGUID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The spRealData result owns its native memory but, unlike node results, is not added to
  /// swigObjectsOwned; GetSup does the same.
  /// </summary>
  public spRealData GetInf() {
    spRealData ret = new spRealData(PelretorPINVOKE.spSceneCamera_GetInf(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spRealData GetSup() {
    spRealData ret = new spRealData(PelretorPINVOKE.spSceneCamera_GetSup(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetChildCount() {
    uint ret = PelretorPINVOKE.spSceneCamera_GetChildCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is an int while GetChildCount returns uint, so code that loops up to the count must
  /// convert between them.
  /// </summary>
  public spSceneNode GetChild(int index) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneCamera_GetChild(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spSceneNode FindNamedChild(string name) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneCamera_FindNamedChild(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null child passes through spSceneNode.getCPtr as a zero pointer; RemoveChild and HasChild
  /// handle their argument the same way.
  /// </summary>
  public void AddChild(spSceneNode child) {
    PelretorPINVOKE.spSceneCamera_AddChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spSceneMesh CreateChildMesh(spGeometryData geom) {
    spSceneMesh ret = new spSceneMesh(PelretorPINVOKE.spSceneCamera_CreateChildMesh(swigCPtr, spGeometryData.getCPtr(geom)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The two float arrays go to native code as they are, with no length check, and the new plane is
  /// returned as an owned, registered spScenePlane.
  /// </summary>
  public spScenePlane CreateChildPlane(float[] position_realInputDataPtr, float[] normal_realInputDataPtr) {
    spScenePlane ret = new spScenePlane(PelretorPINVOKE.spSceneCamera_CreateChildPlane(swigCPtr, position_realInputDataPtr, normal_realInputDataPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void RemoveChild(spSceneNode child) {
    PelretorPINVOKE.spSceneCamera_RemoveChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveChildren() {
    PelretorPINVOKE.spSceneCamera_RemoveChildren(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFromParent() {
    PelretorPINVOKE.spSceneCamera_RemoveFromParent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasChild(spSceneNode child) {
    bool ret = PelretorPINVOKE.spSceneCamera_HasChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back typed as spSceneNode, so camera methods such as GetFieldOfView are not
  /// available on it without another cast.
  /// </summary>
  public spSceneNode NewCopy() {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneCamera_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns nothing; the caller creates the spMatrix4x4, passes it by handle, and keeps ownership
  /// of it.
  /// </summary>
  public void EvaluateDefaultGlobalTransformation(spMatrix4x4 globalTransform) {
    PelretorPINVOKE.spSceneCamera_EvaluateDefaultGlobalTransformation(swigCPtr, spMatrix4x4.getCPtr(globalTransform));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool CalculateExtents() {
    bool ret = PelretorPINVOKE.spSceneCamera_CalculateExtents(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public string GetPath() {
    string ret = PelretorPINVOKE.spSceneCamera_GetPath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, so ECameraType must use the same numbering as the native
  /// camera type.
  /// </summary>
  public void SetCameraType(ECameraType value) {
    PelretorPINVOKE.spSceneCamera_SetCameraType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ECameraType GetCameraType() {
    // The native int is cast straight back to ECameraType; C# permits this even when no member has
    // that value, so an unknown native value comes back as an unnamed enum value rather than
    // raising an error.
    ECameraType ret = (ECameraType)PelretorPINVOKE.spSceneCamera_GetCameraType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owned spRealArray wrapper and registers it in swigObjectsOwned, so
  /// repeated calls add more wrappers to that set; GetTargetPositions works the same way.
  /// </summary>
  public spRealArray GetCameraPositions() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spSceneCamera_GetCameraPositions(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRealArray GetTargetPositions() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spSceneCamera_GetTargetPositions(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Like the other setters below, this forwards its value unchanged; the wrapper applies no range,
  /// unit or consistency checks to anything it passes on.
  /// </summary>
  public void SetUseNormalizedCoordinates(bool value) {
    PelretorPINVOKE.spSceneCamera_SetUseNormalizedCoordinates(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseNormalizedCoordinates() {
    bool ret = PelretorPINVOKE.spSceneCamera_GetUseNormalizedCoordinates(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrthographicCameraPixelSize(float value) {
    PelretorPINVOKE.spSceneCamera_SetOrthographicCameraPixelSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOrthographicCameraPixelSize() {
    float ret = PelretorPINVOKE.spSceneCamera_GetOrthographicCameraPixelSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float goes through with no unit conversion, so callers must supply it in whatever unit the
  /// native camera expects; SetPixelFieldOfView and SetOrthographicCameraPixelSize are passed
  /// through the same way.
  /// </summary>
  public void SetFieldOfView(float value) {
    PelretorPINVOKE.spSceneCamera_SetFieldOfView(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetFieldOfView() {
    float ret = PelretorPINVOKE.spSceneCamera_GetFieldOfView(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPixelFieldOfView(float value) {
    PelretorPINVOKE.spSceneCamera_SetPixelFieldOfView(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPixelFieldOfView() {
    float ret = PelretorPINVOKE.spSceneCamera_GetPixelFieldOfView(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a uint read from native code; nothing in this wrapper relates it to the arrays
  /// returned by GetCameraPositions or GetTargetPositions.
  /// </summary>
  public uint GetNumberOfViews() {
    uint ret = PelretorPINVOKE.spSceneCamera_GetNumberOfViews(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A false result is returned rather than thrown, so callers must test it; only errors queued
  /// natively are raised, through the pending-exception check.
  /// </summary>
  public bool ValidateCamera() {
    bool ret = PelretorPINVOKE.spSceneCamera_ValidateCamera(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four arguments go to native code in this order with no checks: fidelity as an int and the
  /// three angles as floats in whatever unit the native side uses.
  /// </summary>
  public void SetCustomSphereCameraPath(int fidelity, float pitchAngle, float yawAngle, float coverageAngle) {
    PelretorPINVOKE.spSceneCamera_SetCustomSphereCameraPath(swigCPtr, fidelity, pitchAngle, yawAngle, coverageAngle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
