/*
 * Wraps a native collection of scene nodes, offering generic object access alongside
 * scene-node–typed variants. Items are addressed by opaque IntPtr handles. AddObject,
 * AddSceneNode, GetFirstItem, GetNextItem, GetItem and RemoveItem return them, while GetNextItem,
 * GetItemsObject, GetSceneNode, RemoveItem and IsItemInCollection take them back. Every method
 * rethrows a pending native error after its call. SafeCast and the scene-node–returning methods
 * register their wrappers in IPelretor.swigObjectsOwned; the spObject-returning methods do not.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spSceneNodeCollection : spObjectCollection {
  /// <summary>
  /// Holds the collection pointer as passed to the constructor. Dispose sets it to a zero handle
  /// after deleting the native collection.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while this field keeps the unconverted pointer for the
  /// spSceneNodeCollection_ entry points.
  /// </summary>
  internal spSceneNodeCollection(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneNodeCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null collection maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(spSceneNodeCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through delete_spSceneNodeCollection only when disposing is true and ownership is
  /// still held. Clearing the flag first makes a repeated Dispose skip the delete, and the base
  /// Dispose always runs under the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing){
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneNodeCollection(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public 

static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSceneNodeCollection_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

			/// <summary>
			/// Always returns a new registered wrapper, even when the native cast gives a zero
			/// pointer.
			/// </summary>
			public 

static spSceneNodeCollection SafeCast(spObject other) {
		      spSceneNodeCollection ret = new spSceneNodeCollection(PelretorPINVOKE.spSceneNodeCollection_SafeCast(spObject.getCPtr(other)), true);
				  if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
          			IPelretor.swigObjectsOwned.Add(ret);
		      return ret;
		    }

  /// <summary>
  /// The returned IntPtr is an item handle for use with the handle-taking methods here, not a
  /// wrapper.
  /// </summary>
  public 

IntPtr AddObject(spObject obj) {
    IntPtr ret = PelretorPINVOKE.spSceneNodeCollection_AddObject(swigCPtr, spObject.getCPtr(obj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ascending flag is forwarded unchanged, and the result is an item handle like AddObject's.
  /// </summary>
  public 

IntPtr AddObjectSorted(spObject obj, bool ascending) {
    IntPtr ret = PelretorPINVOKE.spSceneNodeCollection_AddObjectSorted(swigCPtr, spObject.getCPtr(obj), ascending);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Begins a handle-based walk. Each handle it or GetNextItem returns is passed back to
  /// GetNextItem for the following one.
  /// </summary>
  public 

IntPtr GetFirstItem() {
    IntPtr ret = PelretorPINVOKE.spSceneNodeCollection_GetFirstItem(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

IntPtr GetNextItem(IntPtr objhandle) {
    IntPtr ret = PelretorPINVOKE.spSceneNodeCollection_GetNextItem(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the item as a plain owning spObject that is not registered. GetSceneNode with the same
  /// handle gives a registered spSceneNode wrapper instead.
  /// </summary>
  public 

spObject GetItemsObject(IntPtr objhandle) {
    spObject ret = new spObject(PelretorPINVOKE.spSceneNodeCollection_GetItemsObject(swigCPtr, objhandle), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an item handle and returns another IntPtr from the native side. The managed code does
  /// not interpret it.
  /// </summary>
  public 

IntPtr RemoveItem(IntPtr objhandle) {
    IntPtr ret = PelretorPINVOKE.spSceneNodeCollection_RemoveItem(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

void RemoveObject(spObject pobj) {
    PelretorPINVOKE.spSceneNodeCollection_RemoveObject(swigCPtr, spObject.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

void RemoveAllItems() {
    PelretorPINVOKE.spSceneNodeCollection_RemoveAllItems(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is uint, matching the uint index that GetItem and GetItemAsObject take.
  /// </summary>
  public 

uint GetItemCount() {
    uint ret = PelretorPINVOKE.spSceneNodeCollection_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

IntPtr GetItem(uint index) {
    IntPtr ret = PelretorPINVOKE.spSceneNodeCollection_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetItemsObject, this creates an owning spObject that is not added to
  /// IPelretor.swigObjectsOwned.
  /// </summary>
  public 

spObject GetItemAsObject(uint index) {
    spObject ret = new spObject(PelretorPINVOKE.spSceneNodeCollection_GetItemAsObject(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

bool IsObjectInCollection(spObject pobj) {
    bool ret = PelretorPINVOKE.spSceneNodeCollection_IsObjectInCollection(swigCPtr, spObject.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public 

bool IsItemInCollection(IntPtr objhandle) {
    bool ret = PelretorPINVOKE.spSceneNodeCollection_IsItemInCollection(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an unregistered spObject. FindSceneNode performs a name lookup that returns a
  /// registered spSceneNode.
  /// </summary>
  public 

spObject FindObject(string name) {
    spObject ret = new spObject(PelretorPINVOKE.spSceneNodeCollection_FindObject(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Node-typed counterpart of AddObject. It returns an item handle in the same form.
  /// </summary>
  public 

IntPtr AddSceneNode(spSceneNode obj) {
    IntPtr ret = PelretorPINVOKE.spSceneNodeCollection_AddSceneNode(swigCPtr, spSceneNode.getCPtr(obj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A wrapper is created and registered for any handle passed in, so the result is never null.
  /// </summary>
  public 

spSceneNode GetSceneNode(IntPtr objhandle) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneNodeCollection_GetSceneNode(swigCPtr, objhandle), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public 

void RemoveSceneNode(spSceneNode pobj) {
    PelretorPINVOKE.spSceneNodeCollection_RemoveSceneNode(swigCPtr, spSceneNode.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public 

spSceneNode FindSceneNode(string name) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneNodeCollection_FindSceneNode(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The cursor is taken as a SWIGTYPE_p_p_void (a pointer to a handle) rather than the IntPtr that
  /// GetNextItem takes. Its address comes from SWIGTYPE_p_p_void.getCPtr.
  /// </summary>
  public 

spSceneNode GetNextItemAsSceneNode(SWIGTYPE_p_p_void phandle_rhandleInputDataPtr) {
    spSceneNode ret = new spSceneNode(PelretorPINVOKE.spSceneNodeCollection_GetNextItemAsSceneNode(swigCPtr, SWIGTYPE_p_p_void.getCPtr(phandle_rhandleInputDataPtr)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve(); IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Node-typed counterpart of IsObjectInCollection, passing the node's own handle through
  /// spSceneNode.getCPtr.
  /// </summary>
  public 

bool IsSceneNodeInCollection(spSceneNode pobj) {
    bool ret = PelretorPINVOKE.spSceneNodeCollection_IsSceneNodeInCollection(swigCPtr, spSceneNode.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
