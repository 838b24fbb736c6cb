/*
 * Wraps a native table of bones stored with a scene, reached through P/Invoke with the same
 * pending-exception check after each call. Generic item methods work with spObject values and int
 * ids, and bone-typed counterparts do the same with spSceneBone; all of them pass ids and names
 * straight to native code. Of the lookup methods, only the bone-typed ones register their results
 * in IPelretor.swigObjectsOwned, which Dispose locks on.
 */
namespace Pelretor
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// <para>Defines a collection of bones which is stored in a scene.</para>
  /// </summary>
  /// <remarks>
  /// \ingroup sgCore_SceneClasses
  /// </remarks>
  public  class spSceneBoneTable : spTable {
    /// <summary>
    /// Unconverted native pointer; the spTable base holds a handle derived through
    /// spSceneBoneTable_SWIGUpcast.
    /// </summary>
    private HandleRef swigCPtr;

    internal spSceneBoneTable(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSceneBoneTable_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(spSceneBoneTable obj) {
        if (obj != null)
            return obj.swigCPtr;

        return new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// Clears ownership before deleting so a repeated Dispose(true) does not delete twice, then
    /// always runs base.Dispose under the same lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSceneBoneTable(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spSceneBoneTable_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps and registers whatever pointer the native cast returns, so the result is never null at
    /// the managed level.
    /// </summary>
    public static spSceneBoneTable SafeCast(spObject other) {
      spSceneBoneTable ret = new spSceneBoneTable(PelretorPINVOKE.spSceneBoneTable_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// The new item's id comes from native code; a null item is passed as a zero pointer.
    /// </summary>
    public int AddItem(spObject item) {
      int ret = PelretorPINVOKE.spSceneBoneTable_AddItem(swigCPtr, spObject.getCPtr(item));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The id goes unchecked to native code, which decides how an unused id is handled.
    /// </summary>
    public void SetItem(int id, spObject item) {
      PelretorPINVOKE.spSceneBoneTable_SetItem(swigCPtr, id, spObject.getCPtr(item));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This wrapper and the one from GetItem are created with ownership set but are not added to
    /// IPelretor.swigObjectsOwned, unlike FindBone and GetBone.
    /// </summary>
    public spObject FindItem(string name) {
      spObject ret = new spObject(PelretorPINVOKE.spSceneBoneTable_FindItem(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int FindItemId(string name) {
      int ret = PelretorPINVOKE.spSceneBoneTable_FindItemId(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public spObject GetItem(int id) {
      spObject ret = new spObject(PelretorPINVOKE.spSceneBoneTable_GetItem(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the native entry is removed; wrappers already obtained for that item stay as they are.
    /// </summary>
    public void RemoveItem(int id) {
      PelretorPINVOKE.spSceneBoneTable_RemoveItem(swigCPtr, id);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      PelretorPINVOKE.spSceneBoneTable_Clear(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint GetItemsCount() {
      uint ret = PelretorPINVOKE.spSceneBoneTable_GetItemsCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Accepts any spTable and passes only its native pointer; the managed types are not compared.
    /// </summary>
    public void Copy(spTable src) {
      PelretorPINVOKE.spSceneBoneTable_Copy(swigCPtr, spTable.getCPtr(src));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The bone-typed counterpart of AddItem, returning the native id as an int.
    /// </summary>
    public int AddBone(spSceneBone bone) {
      int ret = PelretorPINVOKE.spSceneBoneTable_AddBone(swigCPtr, spSceneBone.getCPtr(bone));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Always returns a new registered spSceneBone wrapper, even when no bone has that name, so a
    /// non-null result does not show a match.
    /// </summary>
    public spSceneBone FindBone(string name) {
      spSceneBone ret = new spSceneBone(PelretorPINVOKE.spSceneBoneTable_FindBone(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public int FindBoneId(string name) {
      int ret = PelretorPINVOKE.spSceneBoneTable_FindBoneId(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The id is not range-checked on the managed side; the wrapper is registered like FindBone's.
    /// </summary>
    public spSceneBone GetBone(int id) {
      spSceneBone ret = new spSceneBone(PelretorPINVOKE.spSceneBoneTable_GetBone(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void RemoveBone(int id) {
      PelretorPINVOKE.spSceneBoneTable_RemoveBone(swigCPtr, id);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A uint count like GetItemsCount, so callers cast it when looping with GetBone's int id.
    /// </summary>
    public uint GetBonesCount() {
      uint ret = PelretorPINVOKE.spSceneBoneTable_GetBonesCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
