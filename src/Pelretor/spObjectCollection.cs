/*
 * Wraps a native object collection and reaches its items in two ways. One is opaque IntPtr item
 * handles, returned by the add, iteration, index and remove calls and passed back unchanged into
 * calls on the same collection. The other is spObject wrappers built from native pointers. Index
 * access takes an unsigned index, and GetItemCount reports the current count. The wrapper keeps
 * its own pointer beside the base one and deletes the native collection in Dispose when it owns
 * it.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spObjectCollection : spObject {
  /// <summary>
  /// Collection-typed native pointer used for every call in this class; the base holds the upcast
  /// form.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps cPtr for the collection calls.
  /// </summary>
  internal spObjectCollection(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spObjectCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spObjectCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release order as the other wrappers: clear the inherited ownership flag, delete once,
  /// zero the handle, then run base.Dispose inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spObjectCollection(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spObjectCollection_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new wrapper owns the native pointer and is registered in IPelretor.swigObjectsOwned only
  /// after the pending-error check passes.
  /// </summary>
  public static spObjectCollection SafeCast(spObject other) {
    spObjectCollection ret = new spObjectCollection(PelretorPINVOKE.spObjectCollection_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the native handle of the new item; keep it to reach, test or remove this item later
  /// through the handle-based calls.
  /// </summary>
  public IntPtr AddObject(spObject obj) {
    IntPtr ret = PelretorPINVOKE.spObjectCollection_AddObject(swigCPtr, spObject.getCPtr(obj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ascending flag is forwarded, and the ordering itself is done natively.
  /// </summary>
  public IntPtr AddObjectSorted(spObject obj, bool ascending) {
    IntPtr ret = PelretorPINVOKE.spObjectCollection_AddObjectSorted(swigCPtr, spObject.getCPtr(obj), ascending);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iteration starts here and feeds each returned handle to GetNextItem; the handle is never
  /// inspected in managed code.
  /// </summary>
  public IntPtr GetFirstItem() {
    IntPtr ret = PelretorPINVOKE.spObjectCollection_GetFirstItem(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr GetNextItem(IntPtr objhandle) {
    IntPtr ret = PelretorPINVOKE.spObjectCollection_GetNextItem(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new spObject with the ownership flag set, so two calls for one handle give
  /// two distinct managed objects.
  /// </summary>
  public spObject GetItemsObject(IntPtr objhandle) {
    spObject ret = new spObject(PelretorPINVOKE.spObjectCollection_GetItemsObject(swigCPtr, objhandle), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal by handle returns a native handle value, while RemoveObject removes by object pointer
  /// and returns nothing.
  /// </summary>
  public IntPtr RemoveItem(IntPtr objhandle) {
    IntPtr ret = PelretorPINVOKE.spObjectCollection_RemoveItem(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveObject(spObject pobj) {
    PelretorPINVOKE.spObjectCollection_RemoveObject(swigCPtr, spObject.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAllItems() {
    PelretorPINVOKE.spObjectCollection_RemoveAllItems(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spObjectCollection_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr GetItem(uint index) {
    IntPtr ret = PelretorPINVOKE.spObjectCollection_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetItemsObject but addressed by index; a new wrapper is made on every call.
  /// </summary>
  public spObject GetItemAsObject(uint index) {
    spObject ret = new spObject(PelretorPINVOKE.spObjectCollection_GetItemAsObject(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Membership can be tested by object pointer here or by item handle below.
  /// </summary>
  public bool IsObjectInCollection(spObject pobj) {
    bool ret = PelretorPINVOKE.spObjectCollection_IsObjectInCollection(swigCPtr, spObject.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsItemInCollection(IntPtr objhandle) {
    bool ret = PelretorPINVOKE.spObjectCollection_IsItemInCollection(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is matched natively. The result is always wrapped by a constructor, so the caller
  /// gets an object rather than null even when the native pointer is zero.
  /// </summary>
  public spObject FindObject(string name) {
    spObject ret = new spObject(PelretorPINVOKE.spObjectCollection_FindObject(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
