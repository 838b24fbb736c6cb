/*
 * Wraps one native scene-graph node so managed code can read and change its names, visibility,
 * modified flag, identifier and transform, walk and edit its children, and query its bounds and
 * path. Every method forwards to the matching PelretorPINVOKE entry point with the stored handle,
 * then rethrows any error the native side left pending. Methods that return a node, scene, matrix
 * or mesh wrap the returned pointer as an owning wrapper and, once the error check passes, add it
 * to IPelretor.swigObjectsOwned. Dispose locks that same set while it releases the native node.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spSceneNode : spObject {
  /// <summary>
  /// Holds the pointer exactly as passed to the constructor. Every native call in this class uses
  /// it, and Dispose sets it to a zero handle once the node is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast entry point, while this field keeps the
  /// unconverted one. Base-class calls and this class's calls each get the pointer form their own
  /// entry points take.
  /// </summary>
  internal spSceneNode(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle, so AddChild, RemoveChild and HasChild can pass a null
  /// node without dereferencing it. What a zero handle means is decided natively.
  /// </summary>
  internal static HandleRef getCPtr(spSceneNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native node only when disposing is true and this wrapper still owns it. The
  /// ownership flag is cleared before the delete, so a second Dispose skips straight to the base
  /// call. The base Dispose runs in every case, inside the lock. If a subclass Dispose has already
  /// cleared the flag, this level deletes nothing and leaves its handle as it was.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing){
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneNode(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static type-name check. It needs no instance and creates no wrapper.
  /// </summary>
  public 

static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSceneNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

			/// <summary>
			/// Whatever pointer the native cast returns, including a zero one, is wrapped and
			/// registered, so the result itself is never null.
			/// </summary>
			public 

static spSceneNode SafeCast(spObject other) {
		      spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneNode_SafeCast(spObject.getCPtr(other)), true);
				  if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
          			IPelretor.swigObjectsOwned.Add(ret);
		      return ret;
		    }

  /// <summary>
  /// Each call builds a fresh wrapper. Two calls on the same node give two distinct managed
  /// objects, both marked as owning the pointer and both registered.
  /// </summary>
  public 

spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spSceneNode_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// As with GetScene, the parent comes back as a new owning wrapper on each call and is never null
  /// at the managed level.
  /// </summary>
  public 

spSceneNode GetParent() {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneNode_GetParent(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The matrix is wrapped as owning and registered for release, like the node getters.
  /// </summary>
  public 

spMatrix4x4 GetRelativeTransform() {
    spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.spSceneNode_GetRelativeTransform(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public 

void SetOriginalName(string value) {
    PelretorPINVOKE.spSceneNode_SetOriginalName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public 

string GetOriginalName() {
    string ret = PelretorPINVOKE.spSceneNode_GetOriginalName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

void SetIsVisible(bool value) {
    PelretorPINVOKE.spSceneNode_SetIsVisible(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public 

bool GetIsVisible() {
    bool ret = PelretorPINVOKE.spSceneNode_GetIsVisible(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

void SetIsModified(bool value) {
    PelretorPINVOKE.spSceneNode_SetIsModified(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public 

bool GetIsModified() {
    bool ret = PelretorPINVOKE.spSceneNode_GetIsModified(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

void SetNodeGUID(string value) {
    PelretorPINVOKE.spSceneNode_SetNodeGUID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public 

string GetNodeGUID() {
    string ret = PelretorPINVOKE.spSceneNode_GetNodeGUID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the node getters, this spRealData wrapper is not added to IPelretor.swigObjectsOwned.
  /// The caller holds the only reference to it.
  /// </summary>
  public 

spRealData GetInf() {
    spRealData ret = new spRealData(PelretorPINVOKE.spSceneNode_GetInf(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

spRealData GetSup() {
    spRealData ret = new spRealData(PelretorPINVOKE.spSceneNode_GetSup(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is uint, but GetChild takes int. A loop over children must cast each index, and
  /// counts above int.MaxValue cannot be reached through GetChild.
  /// </summary>
  public 

uint GetChildCount() {
    uint ret = PelretorPINVOKE.spSceneNode_GetChildCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

spSceneNode GetChild(int index) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneNode_GetChild(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A wrapper is created whatever the native lookup returns, so a failed search still yields a
  /// non-null object.
  /// </summary>
  public 

spSceneNode FindNamedChild(string name) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneNode_FindNamedChild(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The child goes through getCPtr, so a null child becomes a zero handle rather than a managed
  /// exception.
  /// </summary>
  public 

void AddChild(spSceneNode child) {
    PelretorPINVOKE.spSceneNode_AddChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

spSceneMesh CreateChildMesh(spGeometryData geom) {
    spSceneMesh ret = new spSceneMesh(PelretorPINVOKE.spSceneNode_CreateChildMesh(swigCPtr, spGeometryData.getCPtr(geom)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Both float arrays are passed straight to the native call. Their lengths are not checked on the
  /// managed side.
  /// </summary>
  public 

spScenePlane CreateChildPlane(float[] position_realInputDataPtr, float[] normal_realInputDataPtr) {
    spScenePlane ret = new spScenePlane(PelretorPINVOKE.spSceneNode_CreateChildPlane(swigCPtr, position_realInputDataPtr, normal_realInputDataPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public 

void RemoveChild(spSceneNode child) {
    PelretorPINVOKE.spSceneNode_RemoveChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

void RemoveChildren() {
    PelretorPINVOKE.spSceneNode_RemoveChildren(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

void RemoveFromParent() {
    PelretorPINVOKE.spSceneNode_RemoveFromParent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

bool HasChild(spSceneNode child) {
    bool ret = PelretorPINVOKE.spSceneNode_HasChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the copy as an owning spSceneNode and registers it, like the other node getters.
  /// </summary>
  public 

spSceneNode NewCopy() {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneNode_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns nothing. The caller-supplied matrix's handle is the only path by which a result can
  /// come back.
  /// </summary>
  public 

void EvaluateDefaultGlobalTransformation(spMatrix4x4 globalTransform) {
    PelretorPINVOKE.spSceneNode_EvaluateDefaultGlobalTransformation(swigCPtr, spMatrix4x4.getCPtr(globalTransform));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

bool CalculateExtents() {
    bool ret = PelretorPINVOKE.spSceneNode_CalculateExtents(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

string GetPath() {
    string ret = PelretorPINVOKE.spSceneNode_GetPath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
