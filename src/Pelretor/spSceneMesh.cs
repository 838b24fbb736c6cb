/*
 * Wraps a native mesh node: a scene node that also carries geometry, read with GetGeometry and
 * replaced with SetGeometry. Each node method of spSceneNode is declared again here with the same
 * signature, but calls the spSceneMesh_ entry point with this class's own handle. Because the base
 * methods are not virtual, the static type of the reference picks the entry point, so a mesh held
 * as spSceneNode uses the node entry points. Every method rethrows a pending native error.
 * Returned wrappers other than spRealData are registered in IPelretor.swigObjectsOwned.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spSceneMesh : spSceneNode {
  /// <summary>
  /// Separate from the private field of the same name in spSceneNode, which holds the upcast
  /// pointer. Every method in this class uses this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// For a mesh pointer p, spSceneNode receives spSceneMesh_SWIGUpcast(p), stores it, and passes
  /// its own upcast of it to spObject. Each level keeps the pointer form its own entry points take.
  /// </summary>
  internal spSceneMesh(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spSceneMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through delete_spSceneMesh, clears the shared ownership flag and zeroes this handle,
  /// then calls spSceneNode.Dispose. That level finds the flag false and skips delete_spSceneNode,
  /// so the native mesh is deleted once, through the mesh entry point.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing){
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneMesh(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it hides spSceneNode.IsClassA: which one runs depends on the class name written at
  /// the call.
  /// </summary>
  public 

static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSceneMesh_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

			/// <summary>
			/// Returns a registered spSceneMesh wrapper for whatever pointer the native cast
			/// returns. The result is never null.
			/// </summary>
			public 

static spSceneMesh SafeCast(spObject other) {
		      spSceneMesh ret = new spSceneMesh(PelretorPINVOKE.spSceneMesh_SafeCast(spObject.getCPtr(other)), true);
				  if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
          			IPelretor.swigObjectsOwned.Add(ret);
		      return ret;
		    }

  public 

spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spSceneMesh_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The parent is wrapped as spSceneNode whatever its native kind. SafeCast is the route shown
  /// here to a spSceneMesh wrapper.
  /// </summary>
  public 

spSceneNode GetParent() {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneMesh_GetParent(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public 

spMatrix4x4 GetRelativeTransform() {
    spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.spSceneMesh_GetRelativeTransform(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Passes the name to the mesh entry point. Calling through an spSceneNode reference would reach
  /// spSceneNode_SetOriginalName instead.
  /// </summary>
  public 

void SetOriginalName(string value) {
    PelretorPINVOKE.spSceneMesh_SetOriginalName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public 

string GetOriginalName() {
    string ret = PelretorPINVOKE.spSceneMesh_GetOriginalName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

void SetIsVisible(bool value) {
    PelretorPINVOKE.spSceneMesh_SetIsVisible(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public 

bool GetIsVisible() {
    bool ret = PelretorPINVOKE.spSceneMesh_GetIsVisible(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

void SetIsModified(bool value) {
    PelretorPINVOKE.spSceneMesh_SetIsModified(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public 

bool GetIsModified() {
    bool ret = PelretorPINVOKE.spSceneMesh_GetIsModified(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

void SetNodeGUID(string value) {
    PelretorPINVOKE.spSceneMesh_SetNodeGUID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  public 

string GetNodeGUID() {
    string ret = PelretorPINVOKE.spSceneMesh_GetNodeGUID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As in spSceneNode, the spRealData wrapper is not registered. The same holds for GetSup.
  /// </summary>
  public 

spRealData GetInf() {
    spRealData ret = new spRealData(PelretorPINVOKE.spSceneMesh_GetInf(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

spRealData GetSup() {
    spRealData ret = new spRealData(PelretorPINVOKE.spSceneMesh_GetSup(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns uint while GetChild below takes int, so indices need a cast when walking the children.
  /// </summary>
  public 

uint GetChildCount() {
    uint ret = PelretorPINVOKE.spSceneMesh_GetChildCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

spSceneNode GetChild(int index) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneMesh_GetChild(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public 

spSceneNode FindNamedChild(string name) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneMesh_FindNamedChild(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public 

void AddChild(spSceneNode child) {
    PelretorPINVOKE.spSceneMesh_AddChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the geometry's handle is passed, through spGeometryData.getCPtr. The new child is wrapped
  /// as an owning, registered spSceneMesh.
  /// </summary>
  public 

spSceneMesh CreateChildMesh(spGeometryData geom) {
    spSceneMesh ret = new spSceneMesh(PelretorPINVOKE.spSceneMesh_CreateChildMesh(swigCPtr, spGeometryData.getCPtr(geom)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public 

spScenePlane CreateChildPlane(float[] position_realInputDataPtr, float[] normal_realInputDataPtr) {
    spScenePlane ret = new spScenePlane(PelretorPINVOKE.spSceneMesh_CreateChildPlane(swigCPtr, position_realInputDataPtr, normal_realInputDataPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public 

void RemoveChild(spSceneNode child) {
    PelretorPINVOKE.spSceneMesh_RemoveChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

void RemoveChildren() {
    PelretorPINVOKE.spSceneMesh_RemoveChildren(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

void RemoveFromParent() {
    PelretorPINVOKE.spSceneMesh_RemoveFromParent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

bool HasChild(spSceneNode child) {
    bool ret = PelretorPINVOKE.spSceneMesh_HasChild(swigCPtr, spSceneNode.getCPtr(child));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as spSceneNode, not spSceneMesh, even though it is made from a mesh.
  /// </summary>
  public 

spSceneNode NewCopy() {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneMesh_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns nothing; any result comes back only through the matrix whose handle is passed.
  /// </summary>
  public 

void EvaluateDefaultGlobalTransformation(spMatrix4x4 globalTransform) {
    PelretorPINVOKE.spSceneMesh_EvaluateDefaultGlobalTransformation(swigCPtr, spMatrix4x4.getCPtr(globalTransform));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports success as a bool. The bounds themselves are read separately through GetInf and
  /// GetSup.
  /// </summary>
  public 

bool CalculateExtents() {
    bool ret = PelretorPINVOKE.spSceneMesh_CalculateExtents(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

string GetPath() {
    string ret = PelretorPINVOKE.spSceneMesh_GetPath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle crosses to the native side. The wrapper passed in is neither registered nor
  /// changed here.
  /// </summary>
  public 

void SetGeometry(spGeometryData value) {
    PelretorPINVOKE.spSceneMesh_SetGeometry(swigCPtr, spGeometryData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Each call builds a fresh owning wrapper and registers it, so two calls give two managed
  /// objects for the same pointer.
  /// </summary>
  public 

spGeometryData GetGeometry() {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spSceneMesh_GetGeometry(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}
}
