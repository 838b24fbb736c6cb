/*
 * Wraps a native scene bone node, offering the same node operations as the level-of-detail group
 * wrapper plus bone links expressed as integer ids. Every call forwards swigCPtr to
 * PelretorPINVOKE, rethrows any pending native exception, and then returns the value or a fresh
 * wrapper. Returned nodes, matrices and the scene get owning wrappers registered in
 * IPelretor.swigObjectsOwned, the list Dispose locks on; the two extent values are left
 * unregistered. Parent and child bones are reached through int ids rather than node wrappers,
 * matching the int ids that spSceneBoneTable's AddBone and GetBone use.
 */
namespace Pelretor
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A class representing bones in the scene
  /// In the current version of this class, only one bone influence is supported
  /// </summary>
  /// <remarks>
  /// \ingroup sgCore_SceneClasses
  /// </remarks>
  public  class spSceneBone : spSceneNode {
    /// <summary>
    /// Holds the unconverted native pointer; the spSceneNode base keeps its own handle derived
    /// through spSceneBone_SWIGUpcast.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Ownership passes to the base as well, so both levels act on the same cMemoryOwn flag value.
    /// </summary>
    internal spSceneBone(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneBone_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null maps to a zero HandleRef, which is what spSceneBoneTable.AddBone forwards when given a
    /// null bone.
    /// </summary>
    internal static HandleRef getCPtr(spSceneBone obj) {
        if (obj != null)
            return obj.swigCPtr;

        return new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// Ownership is cleared before the native delete so a repeated Dispose(true) does not delete
    /// twice; the base disposal then runs under the same lock on IPelretor.swigObjectsOwned.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneBone(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The answer comes entirely from native code for the given type name.
    /// </summary>
    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spSceneBone_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Always returns a new owning wrapper, registered only once the native call raised no
    /// exception, so a non-null result does not show the cast succeeded.
    /// </summary>
    public static spSceneBone SafeCast(spObject other) {
      spSceneBone ret = new spSceneBone(PelretorPINVOKE.spSceneBone_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public spScene GetScene() {
      spScene ret = new spScene(PelretorPINVOKE.spSceneBone_GetScene(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Returns the parent as a node wrapper; GetParentBone gives the parent bone as an int id
    /// instead.
    /// </summary>
    public spSceneNode GetParent() {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneBone_GetParent(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// A new owning matrix wrapper is created and registered on every call.
    /// </summary>
    public spMatrix4x4 GetRelativeTransform() {
      spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.spSceneBone_GetRelativeTransform(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void SetOriginalName(string value) {
      PelretorPINVOKE.spSceneBone_SetOriginalName(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetOriginalName() {
      string ret = PelretorPINVOKE.spSceneBone_GetOriginalName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetIsVisible(bool value) {
      PelretorPINVOKE.spSceneBone_SetIsVisible(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetIsVisible() {
      bool ret = PelretorPINVOKE.spSceneBone_GetIsVisible(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetIsModified(bool value) {
      PelretorPINVOKE.spSceneBone_SetIsModified(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetIsModified() {
      bool ret = PelretorPINVOKE.spSceneBone_GetIsModified(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetNodeGUID(string value) {
      PelretorPINVOKE.spSceneBone_SetNodeGUID(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetNodeGUID() {
      string ret = PelretorPINVOKE.spSceneBone_GetNodeGUID(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// As in the other node wrappers, this and GetSup wrap their result with ownership set but do
    /// not register it in IPelretor.swigObjectsOwned.
    /// </summary>
    public spRealData GetInf() {
      spRealData ret = new spRealData(PelretorPINVOKE.spSceneBone_GetInf(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public spRealData GetSup() {
      spRealData ret = new spRealData(PelretorPINVOKE.spSceneBone_GetSup(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returned as uint while GetChild takes int, so callers cast when looping over children.
    /// </summary>
    public uint GetChildCount() {
      uint ret = PelretorPINVOKE.spSceneBone_GetChildCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Child nodes are returned as plain spSceneNode wrappers even when they are bones;
    /// CollectAllChildBones reports bone children as ids instead.
    /// </summary>
    public spSceneNode GetChild(int index) {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneBone_GetChild(swigCPtr, index), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Lookup happens natively; the managed result is a new non-null wrapper on every call.
    /// </summary>
    public spSceneNode FindNamedChild(string name) {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneBone_FindNamedChild(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Passes only the child's native pointer; the child's managed ownership flag is left as it
    /// was.
    /// </summary>
    public void AddChild(spSceneNode child) {
      PelretorPINVOKE.spSceneBone_AddChild(swigCPtr, spSceneNode.getCPtr(child));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public spSceneMesh CreateChildMesh(spGeometryData geom) {
      spSceneMesh ret = new spSceneMesh(PelretorPINVOKE.spSceneBone_CreateChildMesh(swigCPtr, spGeometryData.getCPtr(geom)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// The position and normal arrays are marshalled directly with no managed length check.
    /// </summary>
    public spScenePlane CreateChildPlane(float[] position_realInputDataPtr, float[] normal_realInputDataPtr) {
      spScenePlane ret = new spScenePlane(PelretorPINVOKE.spSceneBone_CreateChildPlane(swigCPtr, position_realInputDataPtr, normal_realInputDataPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void RemoveChild(spSceneNode child) {
      PelretorPINVOKE.spSceneBone_RemoveChild(swigCPtr, spSceneNode.getCPtr(child));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveChildren() {
      PelretorPINVOKE.spSceneBone_RemoveChildren(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Affects only the native tree; any wrappers already obtained for this bone stay registered.
    /// </summary>
    public void RemoveFromParent() {
      PelretorPINVOKE.spSceneBone_RemoveFromParent(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasChild(spSceneNode child) {
      bool ret = PelretorPINVOKE.spSceneBone_HasChild(swigCPtr, spSceneNode.getCPtr(child));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The copy is returned typed as spSceneNode, not spSceneBone.
    /// </summary>
    public spSceneNode NewCopy() {
      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneBone_NewCopy(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Returns nothing, so any result is carried in the caller-supplied matrix object.
    /// </summary>
    public void EvaluateDefaultGlobalTransformation(spMatrix4x4 globalTransform) {
      PelretorPINVOKE.spSceneBone_EvaluateDefaultGlobalTransformation(swigCPtr, spMatrix4x4.getCPtr(globalTransform));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native bool is returned as-is.
    /// </summary>
    public bool CalculateExtents() {
      bool ret = PelretorPINVOKE.spSceneBone_CalculateExtents(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string GetPath() {
      string ret = PelretorPINVOKE.spSceneBone_GetPath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The parent bone is given as an int id, not a wrapper, so turning it into an object takes a
    /// lookup such as spSceneBoneTable.GetBone.
    /// </summary>
    public int GetParentBone() {
      int ret = PelretorPINVOKE.spSceneBone_GetParentBone(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The caller supplies and keeps the spRidArray; this call returns nothing, so the collected
    /// ids are read from that array afterwards.
    /// </summary>
    public void CollectAllChildBones(spRidArray childBones) {
      PelretorPINVOKE.spSceneBone_CollectAllChildBones(swigCPtr, spRidArray.getCPtr(childBones));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns this bone's id as an int, the same type the bone table uses for ids.
    /// </summary>
    public int GetBoneId() {
      int ret = PelretorPINVOKE.spSceneBone_GetBoneId(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
