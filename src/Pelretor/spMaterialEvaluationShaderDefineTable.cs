/*
 * Wraps a native table of material evaluation shader defines, addressed by integer id and by name.
 * The generic members AddItem, SetItem, FindItem, GetItem and RemoveItem take or return plain
 * spObject. Their typed counterparts use spMaterialEvaluationShaderDefine. Both add calls return
 * an int, while set, get and remove take an int id. Each method passes this table's handle to one
 * PelretorPINVOKE function and rethrows any exception the native side recorded.
 */
namespace Pelretor {
using static global::System.Math;
using static global::System.Diagnostics.Trace;
using static global::Pelretor.utils;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Concurrent;
using global::System.Collections.ObjectModel;
using global::System.Runtime.InteropServices;
using global::Pelretor.Bindings;

/// <summary>
/// Derives from spTable, so a table of this type can be passed as src to Copy on another table.
/// </summary>
public class spMaterialEvaluationShaderDefineTable : spTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the pointer as passed in, and the base receives its upcast form.
  /// </summary>
  internal spMaterialEvaluationShaderDefineTable(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMaterialEvaluationShaderDefineTable obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the swigObjectsOwned lock, deletes the native table only when disposing is true and this
  /// wrapper owns it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
      if (disposing) {
        if (swigCMemOwn) {
          // Clearing ownership first means a repeated Dispose call does not delete the table
          // again.
          swigCMemOwn = false;
          if(swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spMaterialEvaluationShaderDefineTable(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null other becomes a zero handle. The result is wrapped as owning and registered regardless
  /// of what the native cast returns.
  /// </summary>
  public static new spMaterialEvaluationShaderDefineTable SafeCast(spObject other) {
	spMaterialEvaluationShaderDefineTable ret = new spMaterialEvaluationShaderDefineTable(PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Accepts any spObject at compile time. AddMaterialEvaluationShaderDefine restricts the argument
  /// to the define type.
  /// </summary>
  public int AddItem(spObject item) {
    int ret = PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_AddItem(swigCPtr, spObject.getCPtr(item));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// id selects the slot, and a null item reaches native code as a zero handle.
  /// </summary>
  public void SetItem(int id, spObject item) {
    PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_SetItem(swigCPtr, id, spObject.getCPtr(item));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the base spObject wrapper with ownership set. SafeCast it to
  /// spMaterialEvaluationShaderDefine to read its value.
  /// </summary>
  public spObject FindItem(string name) {
	spObject ret = new spObject(PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_FindItem(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by name but returns the int id, which can be used with GetItem, SetItem and
  /// RemoveItem.
  /// </summary>
  public int FindItemId(string name) {
    int ret = PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_FindItemId(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the plain spObject wrapper for the item at id. The typed
  /// GetMaterialEvaluationShaderDefine gives the define type directly.
  /// </summary>
  public spObject GetItem(int id) {
	spObject ret = new spObject(PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_GetItem(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveItem(int id) {
    PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_RemoveItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemsCount() {
    uint ret = PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_GetItemsCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// src is passed through the base spTable handle, so any table wrapper is accepted at compile
  /// time.
  /// </summary>
  public void Copy(spTable src) {
    PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_Copy(swigCPtr, spTable.getCPtr(src));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed add. The returned int comes straight from native code.
  /// </summary>
  public int AddMaterialEvaluationShaderDefine(spMaterialEvaluationShaderDefine ShaderDefine) {
    int ret = PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_AddMaterialEvaluationShaderDefine(swigCPtr, spMaterialEvaluationShaderDefine.getCPtr(ShaderDefine));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typed lookup by name that returns an owning wrapper registered in IPelretor.swigObjectsOwned.
  /// </summary>
  public spMaterialEvaluationShaderDefine FindMaterialEvaluationShaderDefine(string name) {
	spMaterialEvaluationShaderDefine ret = new spMaterialEvaluationShaderDefine(PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_FindMaterialEvaluationShaderDefine(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public int FindMaterialEvaluationShaderDefineId(string name) {
    int ret = PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_FindMaterialEvaluationShaderDefineId(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typed counterpart of SetItem. A null shaderDefine becomes a zero handle.
  /// </summary>
  public void SetMaterialEvaluationShaderDefine(int id, spMaterialEvaluationShaderDefine shaderDefine) {
    PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_SetMaterialEvaluationShaderDefine(swigCPtr, id, spMaterialEvaluationShaderDefine.getCPtr(shaderDefine));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning, registered wrapper for the define at id.
  /// </summary>
  public spMaterialEvaluationShaderDefine GetMaterialEvaluationShaderDefine(int id) {
	spMaterialEvaluationShaderDefine ret = new spMaterialEvaluationShaderDefine(PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_GetMaterialEvaluationShaderDefine(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void RemoveMaterialEvaluationShaderDefine(int id) {
    PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_RemoveMaterialEvaluationShaderDefine(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count as reported natively for the typed view, kept apart from GetItemsCount.
  /// </summary>
  public uint GetMaterialEvaluationShaderDefinesCount() {
    uint ret = PelretorPINVOKE.spMaterialEvaluationShaderDefineTable_GetMaterialEvaluationShaderDefinesCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
