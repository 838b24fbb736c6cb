/*
 * Wraps a native scene level-of-detail group so managed code can read and edit it through P/Invoke
 * calls in PelretorPINVOKE. Every public method follows one sequence: it passes swigCPtr to the
 * native entry point, checks SWIGPendingException.Pending and rethrows any error raised on the
 * native side, then returns the value. Methods that return scene objects wrap the native pointer
 * in a new owning wrapper, and most of them register it in the shared IPelretor.swigObjectsOwned
 * list, which Dispose also locks on. General node-tree calls for children, parent and transforms
 * sit beside the group-specific GetThresholds and GetLodForDistance.
 */
namespace Pelretor
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Lod group that holds different levels of detail and selects which one to display based on the distance to the camera. You can set the distances at which the different levels of detail are selected.
  /// <dl><dd><p>First LOD (LOD0) always displayed if there is no camera in the scene or lower bound of bounding box &gt; LOD2 distance</p>
  /// <p>LOD0 for every distance between lower bound of bounding box and LOD1</p>
  /// <p>LOD1 for every distance between LOD1 and LOD2</p>
  /// <p>LOD2 for every distance between LOD2 and upper bound of bounding box</p>
  /// <p>Does currently NOT support more than 3 LODs and CANNOT be instanced</p></dd></dl>
  /// </summary>
  /// <remarks>
  /// \ingroup sgCore_SceneClasses
  /// </remarks>
  public  class spSceneLodGroup : spSceneNode {
    /// <summary>
    /// Native handle as this class sees it; the base classes hold their own handle built from the
    /// upcast pointer, and Dispose resets this one to IntPtr.Zero when it deletes the native
    /// object.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base constructor receives the pointer converted by spSceneLodGroup_SWIGUpcast, while
    /// this field keeps the unconverted pointer, so each level of the class hierarchy hands its own
    /// view of the native object to its own native calls.
    /// </summary>
    internal spSceneLodGroup(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneLodGroup_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a HandleRef around IntPtr.Zero, so a null argument reaches native
    /// code as a zero pointer instead of throwing here.
    /// </summary>
    internal static HandleRef getCPtr(spSceneLodGroup obj) {
        if (obj != null)
            return obj.swigCPtr;

        return new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// Runs under the lock on IPelretor.swigObjectsOwned so disposal does not interleave with other
    /// code locking that list. swigCMemOwn is cleared before the native delete, so a second
    /// Dispose(true) skips deletion, and a wrapper built with cMemoryOwn false never deletes the
    /// native object here. base.Dispose runs in every case, including when disposing is false.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // A zero handle skips the native delete, yet ownership is still dropped and the handle
            // reset.
            if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneLodGroup(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The type name goes to native code and its answer is returned unchanged; no managed type test
    /// takes place.
    /// </summary>
    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spSceneLodGroup_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the other object's native pointer, zero when other is null, and wraps whatever
    /// pointer comes back, so the managed result is never null even when the cast yields nothing.
    /// </summary>
    public static spSceneLodGroup SafeCast(spObject other) {
      spSceneLodGroup ret = new spSceneLodGroup(PelretorPINVOKE.spSceneLodGroup_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      // Registration follows the pending-exception check, so a failed native call leaves the new
      // wrapper unregistered.
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Each call builds a fresh owning wrapper and registers it, so repeated calls give distinct
    /// managed objects for the same scene.
    /// </summary>
    public spScene GetScene() {
      spScene ret = new spScene(PelretorPINVOKE.spSceneLodGroup_GetScene(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// The parent always comes back typed as the base spSceneNode, whatever its native type.
    /// </summary>
    public spSceneNode GetParent() {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneLodGroup_GetParent(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Each call returns a new owning, registered matrix wrapper rather than a shared one.
    /// </summary>
    public spMatrix4x4 GetRelativeTransform() {
      spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.spSceneLodGroup_GetRelativeTransform(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void SetOriginalName(string value) {
      PelretorPINVOKE.spSceneLodGroup_SetOriginalName(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetOriginalName() {
      string ret = PelretorPINVOKE.spSceneLodGroup_GetOriginalName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetIsVisible(bool value) {
      PelretorPINVOKE.spSceneLodGroup_SetIsVisible(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetIsVisible() {
      bool ret = PelretorPINVOKE.spSceneLodGroup_GetIsVisible(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetIsModified(bool value) {
      PelretorPINVOKE.spSceneLodGroup_SetIsModified(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetIsModified() {
      bool ret = PelretorPINVOKE.spSceneLodGroup_GetIsModified(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetNodeGUID(string value) {
      PelretorPINVOKE.spSceneLodGroup_SetNodeGUID(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetNodeGUID() {
      string ret = PelretorPINVOKE.spSceneLodGroup_GetNodeGUID(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the node and matrix getters, the spRealData wrapper created here and in GetSup is not
    /// added to IPelretor.swigObjectsOwned, though it is still created with ownership set.
    /// </summary>
    public spRealData GetInf() {
      spRealData ret = new spRealData(PelretorPINVOKE.spSceneLodGroup_GetInf(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public spRealData GetSup() {
      spRealData ret = new spRealData(PelretorPINVOKE.spSceneLodGroup_GetSup(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The count is a uint while GetChild takes an int index, so a loop over the children needs a
    /// cast such as (int)GetChildCount().
    /// </summary>
    public uint GetChildCount() {
      uint ret = PelretorPINVOKE.spSceneLodGroup_GetChildCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The index goes to native code with no managed-side range check; the result is wrapped and
    /// registered like the other node getters.
    /// </summary>
    public spSceneNode GetChild(int index) {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneLodGroup_GetChild(swigCPtr, index), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// The name lookup is done natively and the result always arrives as a non-null managed
    /// wrapper.
    /// </summary>
    public spSceneNode FindNamedChild(string name) {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneLodGroup_FindNamedChild(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Only the child's native pointer is passed; the managed child wrapper keeps its own ownership
    /// flag, since nothing here changes it.
    /// </summary>
    public void AddChild(spSceneNode child) {
      PelretorPINVOKE.spSceneLodGroup_AddChild(swigCPtr, spSceneNode.getCPtr(child));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native side builds the mesh from geom's pointer, and the new node comes back wrapped and
    /// registered.
    /// </summary>
    public spSceneMesh CreateChildMesh(spGeometryData geom) {
      spSceneMesh ret = new spSceneMesh(PelretorPINVOKE.spSceneLodGroup_CreateChildMesh(swigCPtr, spGeometryData.getCPtr(geom)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Both float arrays go straight to the native call; no managed-side length check takes place.
    /// </summary>
    public spScenePlane CreateChildPlane(float[] position_realInputDataPtr, float[] normal_realInputDataPtr) {
      spScenePlane ret = new spScenePlane(PelretorPINVOKE.spSceneLodGroup_CreateChildPlane(swigCPtr, position_realInputDataPtr, normal_realInputDataPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// This removal and the next two change only the native tree; managed wrappers already obtained
    /// for affected nodes stay alive and registered.
    /// </summary>
    public void RemoveChild(spSceneNode child) {
      PelretorPINVOKE.spSceneLodGroup_RemoveChild(swigCPtr, spSceneNode.getCPtr(child));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveChildren() {
      PelretorPINVOKE.spSceneLodGroup_RemoveChildren(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveFromParent() {
      PelretorPINVOKE.spSceneLodGroup_RemoveFromParent(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasChild(spSceneNode child) {
      bool ret = PelretorPINVOKE.spSceneLodGroup_HasChild(swigCPtr, spSceneNode.getCPtr(child));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The copy is typed as spSceneNode, not spSceneLodGroup, and is registered like other new
    /// wrappers.
    /// </summary>
    public spSceneNode NewCopy() {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneLodGroup_NewCopy(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Only the matrix's native pointer is passed and nothing is returned, so any output of this
    /// call shows up only through the supplied matrix object.
    /// </summary>
    public void EvaluateDefaultGlobalTransformation(spMatrix4x4 globalTransform) {
      PelretorPINVOKE.spSceneLodGroup_EvaluateDefaultGlobalTransformation(swigCPtr, spMatrix4x4.getCPtr(globalTransform));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool CalculateExtents() {
      bool ret = PelretorPINVOKE.spSceneLodGroup_CalculateExtents(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string GetPath() {
      string ret = PelretorPINVOKE.spSceneLodGroup_GetPath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call returns a new owning, registered array wrapper.
    /// </summary>
    public spRealArray GetThresholds() {
      spRealArray ret = new spRealArray(PelretorPINVOKE.spSceneLodGroup_GetThresholds(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// The distance is passed unchanged as a float; the choice of child is made by native code and
    /// returned as a plain spSceneNode wrapper.
    /// </summary>
    public spSceneNode GetLodForDistance(float distance) {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneLodGroup_GetLodForDistance(swigCPtr, distance), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

  }
}
