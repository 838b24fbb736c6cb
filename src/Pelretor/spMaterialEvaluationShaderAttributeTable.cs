/*
 * Wraps a native table of material evaluation shader attributes so managed code can add, find,
 * replace, remove and count its entries. Each instance keeps its own handle to the native table,
 * while the spTable base is given the upcast pointer. Every public instance method passes that
 * handle to a matching PelretorPINVOKE entry point and checks SWIGPendingException before
 * returning. The generic item methods deal in spObject, and the attribute methods deal in
 * spMaterialEvaluationShaderAttribute. Attribute wrappers returned by SafeCast, FindAttribute and
 * GetAttribute are registered in IPelretor.swigObjectsOwned, and Dispose locks that same set.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

  public class spMaterialEvaluationShaderAttributeTable : spTable {
    /// <summary>
    /// Pointer to the native object typed as this class, held apart from the upcast pointer the
    /// base keeps. HandleRef keeps this wrapper reachable for as long as each native call lasts.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer converted to spTable, and this class stores the unconverted one.
    /// cMemoryOwn is handed to the base, and Dispose below deletes the native table only while
    /// swigCMemOwn is true.
    /// </summary>
    internal spMaterialEvaluationShaderAttributeTable(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this table into native calls. A null table becomes a zero handle,
    /// so native code receives a null pointer and no NullReferenceException is raised here.
    /// </summary>
    internal static HandleRef getCPtr(spMaterialEvaluationShaderAttributeTable obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under the lock on IPelretor.swigObjectsOwned. swigCMemOwn is cleared before the delete
    /// so a second Dispose skips it. The handle is then zeroed, so later calls pass a null pointer
    /// instead of a freed one. When disposing is false, this override deletes nothing and only
    /// calls the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if (disposing && swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMaterialEvaluationShaderAttributeTable(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static, so no instance is needed. It passes the type name to native code and returns the
    /// native answer.
    /// </summary>
    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_IsClassA(type);
      // This check has to come straight after the native call and before ret is returned; without
      // it a native error would go unnoticed and ret would look valid.
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps whatever pointer the native cast returns as an owning instance. A null other is sent
    /// as a zero handle.
    /// </summary>
    public static spMaterialEvaluationShaderAttributeTable SafeCast(spObject other) {
      spMaterialEvaluationShaderAttributeTable ret = new spMaterialEvaluationShaderAttributeTable(PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      // Registration comes after the exception check, so a failed cast throws without adding a
      // wrapper to the set.
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Returns the native result as an int id, the same kind of value that SetItem, GetItem and
    /// RemoveItem take.
    /// </summary>
    public int AddItem(spObject item) {
      int ret = PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_AddItem(swigCPtr, spObject.getCPtr(item));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetItem(int id, spObject item) {
      PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_SetItem(swigCPtr, id, spObject.getCPtr(item));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public spObject FindItem(string name) {
      // Each call builds a new spObject wrapper, marked as owning, around the pointer that native
      // code returns.
      spObject ret = new spObject(PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_FindItem(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int FindItemId(string name) {
      int ret = PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_FindItemId(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public spObject GetItem(int id) {
      spObject ret = new spObject(PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_GetItem(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void RemoveItem(int id) {
      PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_RemoveItem(swigCPtr, id);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_Clear(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The count is a uint while ids are int; C# widens both to long when they are compared, so
    /// mixed comparisons still hold for negative ids.
    /// </summary>
    public uint GetItemsCount() {
      uint ret = PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_GetItemsCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Accepts any spTable, not only this type; what a table of another kind does here is decided
    /// by native code.
    /// </summary>
    public void Copy(spTable src) {
      PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_Copy(swigCPtr, spTable.getCPtr(src));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Typed counterpart of AddItem: only an attribute wrapper is accepted, and a null attribute
    /// goes across as a zero handle.
    /// </summary>
    public int AddAttribute(spMaterialEvaluationShaderAttribute attribute) {
      int ret = PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_AddAttribute(swigCPtr, spMaterialEvaluationShaderAttribute.getCPtr(attribute));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike FindItem, the result comes back as an attribute wrapper and is added to
    /// IPelretor.swigObjectsOwned, but only once the exception check has passed.
    /// </summary>
    public spMaterialEvaluationShaderAttribute FindAttribute(string name) {
      spMaterialEvaluationShaderAttribute ret = new spMaterialEvaluationShaderAttribute(PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_FindAttribute(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public int FindAttributeId(string name) {
      int ret = PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_FindAttributeId(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetAttribute(int id, spMaterialEvaluationShaderAttribute attribute) {
      PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_SetAttribute(swigCPtr, id, spMaterialEvaluationShaderAttribute.getCPtr(attribute));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call creates a fresh owning wrapper and registers it, so two calls with the same id
    /// give two distinct managed objects.
    /// </summary>
    public spMaterialEvaluationShaderAttribute GetAttribute(int id) {
      spMaterialEvaluationShaderAttribute ret = new spMaterialEvaluationShaderAttribute(PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_GetAttribute(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void RemoveAttribute(int id) {
      PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_RemoveAttribute(swigCPtr, id);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Counted separately from GetItemsCount through its own native entry point, though both return
    /// uint.
    /// </summary>
    public uint GetAttributesCount() {
      uint ret = PelretorPINVOKE.spMaterialEvaluationShaderAttributeTable_GetAttributesCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
