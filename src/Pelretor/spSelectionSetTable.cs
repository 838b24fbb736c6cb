/*
 * Wraps a native table of selection sets derived from spTable, with generic calls that take and
 * return spObject alongside typed calls that take and return spSelectionSet. Entries are addressed
 * by an int id returned from AddItem or AddSelectionSet, or looked up by name, while counts come
 * back as uint. Every call forwards to the native table through swigCPtr and rethrows a pending
 * exception afterwards; the wrapper keeps no copy of the entries.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spSelectionSetTable : spTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base here is spTable, so the upcast pointer goes to the table base while swigCPtr keeps
  /// this type's pointer.
  /// </summary>
  internal spSelectionSetTable(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSelectionSetTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spSelectionSetTable obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so the native table is freed at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSelectionSetTable(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSelectionSetTable_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spSelectionSetTable SafeCast(spObject other) {
    spSelectionSetTable ret = new spSelectionSetTable(PelretorPINVOKE.spSelectionSetTable_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The int returned by the native call is the id that SetItem, GetItem and RemoveItem take.
  /// </summary>
  public int AddItem(spObject item) {
    int ret = PelretorPINVOKE.spSelectionSetTable_AddItem(swigCPtr, spObject.getCPtr(item));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItem(int id, spObject item) {
    PelretorPINVOKE.spSelectionSetTable_SetItem(swigCPtr, id, spObject.getCPtr(item));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a plain spObject created with ownership true; to reach selection-set methods,
  /// use FindSelectionSet or pass the result to spSelectionSet.SafeCast.
  /// </summary>
  public spObject FindItem(string name) {
    spObject ret = new spObject(PelretorPINVOKE.spSelectionSetTable_FindItem(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by name but returns only the int id, for use with the id-based calls.
  /// </summary>
  public int FindItemId(string name) {
    int ret = PelretorPINVOKE.spSelectionSetTable_FindItemId(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spObject GetItem(int id) {
    spObject ret = new spObject(PelretorPINVOKE.spSelectionSetTable_GetItem(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveItem(int id) {
    PelretorPINVOKE.spSelectionSetTable_RemoveItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    PelretorPINVOKE.spSelectionSetTable_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemsCount() {
    uint ret = PelretorPINVOKE.spSelectionSetTable_GetItemsCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any spTable is accepted and passed through its base handle from spTable.getCPtr.
  /// </summary>
  public void Copy(spTable src) {
    PelretorPINVOKE.spSelectionSetTable_Copy(swigCPtr, spTable.getCPtr(src));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed counterpart of AddItem; the returned int is the same kind of id that GetSelectionSet and
  /// RemoveSelectionSet take.
  /// </summary>
  public int AddSelectionSet(spSelectionSet selectionSet) {
    int ret = PelretorPINVOKE.spSelectionSetTable_AddSelectionSet(swigCPtr, spSelectionSet.getCPtr(selectionSet));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes a new owning spSelectionSet wrapper and registers it in swigObjectsOwned.
  /// </summary>
  public spSelectionSet FindSelectionSet(string name) {
    spSelectionSet ret = new spSelectionSet(PelretorPINVOKE.spSelectionSetTable_FindSelectionSet(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public int FindSelectionSetId(string name) {
    int ret = PelretorPINVOKE.spSelectionSetTable_FindSelectionSetId(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spSelectionSet GetSelectionSet(int id) {
    spSelectionSet ret = new spSelectionSet(PelretorPINVOKE.spSelectionSetTable_GetSelectionSet(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Removes by id; RemoveNamedSelectionSet removes by name instead.
  /// </summary>
  public void RemoveSelectionSet(int id) {
    PelretorPINVOKE.spSelectionSetTable_RemoveSelectionSet(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveNamedSelectionSet(string name) {
    PelretorPINVOKE.spSelectionSetTable_RemoveNamedSelectionSet(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as uint, while ids elsewhere in the table are int.
  /// </summary>
  public uint GetSelectionSetCount() {
    uint ret = PelretorPINVOKE.spSelectionSetTable_GetSelectionSetCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
