/*
 * Wraps a native collection of geometry data. It repeats the whole spObjectCollection surface with
 * its own native entry points and adds calls that take and return spGeometryData directly. The
 * repeated methods hide the base ones rather than override them, so the static type of the
 * reference decides which native function runs: geometry-specific through a
 * spGeometryDataCollection variable, base through a spObjectCollection variable. Calls returning
 * spGeometryData create owning wrappers and register them in IPelretor.swigObjectsOwned, while the
 * generic calls return plain spObject wrappers.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spGeometryDataCollection : spObjectCollection {
  /// <summary>
  /// Derived-class pointer for the geometry-specific calls; spObjectCollection keeps the upcast
  /// pointer it uses for calls made through base-typed references.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcast happens before the base constructor, so spObjectCollection is built around the
  /// converted pointer.
  /// </summary>
  internal spGeometryDataCollection(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGeometryDataCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spGeometryDataCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is one inherited field, so clearing it here makes spObjectCollection.Dispose,
  /// reached through base.Dispose, skip its own delete, and only delete_spGeometryDataCollection
  /// runs. The nested lock on the same set does not block, because C# lock is re-entrant on one
  /// thread.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spGeometryDataCollection(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spGeometryDataCollection_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spGeometryDataCollection SafeCast(spObject other) {
    spGeometryDataCollection ret = new spGeometryDataCollection(PelretorPINVOKE.spGeometryDataCollection_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Same signature as spObjectCollection.AddObject but calls the geometry collection's native add.
  /// </summary>
  public IntPtr AddObject(spObject obj) {
    IntPtr ret = PelretorPINVOKE.spGeometryDataCollection_AddObject(swigCPtr, spObject.getCPtr(obj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr AddObjectSorted(spObject obj, bool ascending) {
    IntPtr ret = PelretorPINVOKE.spGeometryDataCollection_AddObjectSorted(swigCPtr, spObject.getCPtr(obj), ascending);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iteration handles from here and GetNextItem can also be given to GetGeometryData for typed
  /// access.
  /// </summary>
  public IntPtr GetFirstItem() {
    IntPtr ret = PelretorPINVOKE.spGeometryDataCollection_GetFirstItem(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr GetNextItem(IntPtr objhandle) {
    IntPtr ret = PelretorPINVOKE.spGeometryDataCollection_GetNextItem(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a plain spObject; GetGeometryData gives the typed wrapper for a handle from this
  /// collection.
  /// </summary>
  public spObject GetItemsObject(IntPtr objhandle) {
    spObject ret = new spObject(PelretorPINVOKE.spGeometryDataCollection_GetItemsObject(swigCPtr, objhandle), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr RemoveItem(IntPtr objhandle) {
    IntPtr ret = PelretorPINVOKE.spGeometryDataCollection_RemoveItem(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveObject(spObject pobj) {
    PelretorPINVOKE.spGeometryDataCollection_RemoveObject(swigCPtr, spObject.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAllItems() {
    PelretorPINVOKE.spGeometryDataCollection_RemoveAllItems(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spGeometryDataCollection_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr GetItem(uint index) {
    IntPtr ret = PelretorPINVOKE.spGeometryDataCollection_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index access repeats the base form and likewise returns an untyped spObject.
  /// </summary>
  public spObject GetItemAsObject(uint index) {
    spObject ret = new spObject(PelretorPINVOKE.spGeometryDataCollection_GetItemAsObject(swigCPtr, index), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsObjectInCollection(spObject pobj) {
    bool ret = PelretorPINVOKE.spGeometryDataCollection_IsObjectInCollection(swigCPtr, spObject.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsItemInCollection(IntPtr objhandle) {
    bool ret = PelretorPINVOKE.spGeometryDataCollection_IsItemInCollection(swigCPtr, objhandle);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spObject FindObject(string name) {
    spObject ret = new spObject(PelretorPINVOKE.spGeometryDataCollection_FindObject(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typed counterpart of AddObject; the geometry goes through spGeometryData.getCPtr, so null is
  /// passed as a zero pointer.
  /// </summary>
  public IntPtr AddGeometryData(spGeometryData obj) {
    IntPtr ret = PelretorPINVOKE.spGeometryDataCollection_AddGeometryData(swigCPtr, spGeometryData.getCPtr(obj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and registers a fresh owning wrapper on every call, even for a handle seen before.
  /// </summary>
  public spGeometryData GetGeometryData(IntPtr objhandle) {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spGeometryDataCollection_GetGeometryData(swigCPtr, objhandle), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Removal by typed object, separate from the handle-based RemoveItem.
  /// </summary>
  public void RemoveGeometryData(spGeometryData pobj) {
    PelretorPINVOKE.spGeometryDataCollection_RemoveGeometryData(swigCPtr, spGeometryData.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like FindObject, a wrapper is built and registered whatever pointer the native lookup returns.
  /// </summary>
  public spGeometryData FindGeometryData(string name) {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spGeometryDataCollection_FindGeometryData(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Unlike GetNextItem, the handle here is passed as a wrapped pointer-to-pointer rather than an
  /// IntPtr, and the item comes back as a registered spGeometryData.
  /// </summary>
  public spGeometryData GetNextItemAsGeometryData(SWIGTYPE_p_p_void phandle_rhandleInputDataPtr) {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spGeometryDataCollection_GetNextItemAsGeometryData(swigCPtr, SWIGTYPE_p_p_void.getCPtr(phandle_rhandleInputDataPtr)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Typed membership test by geometry pointer; the base IsObjectInCollection takes any spObject.
  /// </summary>
  public bool IsGeometryDataInCollection(spGeometryData pobj) {
    bool ret = PelretorPINVOKE.spGeometryDataCollection_IsGeometryDataInCollection(swigCPtr, spGeometryData.getCPtr(pobj));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
