/*
 * Wraps a native material table so managed editor code can add, look up, replace, remove and count
 * its entries, and read its channel names. Each wrapper keeps two views of one native object: the
 * base spTable gets the pointer from SWIGUpcast, and swigCPtr keeps the original pointer used by
 * every call in this class. Every method forwards to a PelretorPINVOKE entry point and then checks
 * SWIGPendingException, so a native error becomes a managed exception right after the call.
 * Several lookups return owning wrappers that are registered in IPelretor.swigObjectsOwned, the
 * same set Dispose locks on.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spMaterialTable : spTable {
  /// <summary>
  /// Pointer to the native object as this class sees it. HandleRef keeps this wrapper reachable
  /// while a native call that receives it is running. Dispose resets it to a zero handle once the
  /// native object is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the converted pointer, while this class keeps the unconverted one.
  /// cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  internal spMaterialTable(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle. Passing null to any method here therefore reaches native
  /// code as a null pointer instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(spMaterialTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on the shared owned-object set. The native delete happens only when
  /// disposing is true and this wrapper owns the memory. Clearing swigCMemOwn before the delete and
  /// zeroing the handle after it make a second Dispose skip the delete. base.Dispose runs in every
  /// case, including when disposing is false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMaterialTable(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side answers this static query from the type string alone, so it needs no instance.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMaterialTable_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds an owning wrapper around whatever pointer the native cast returns. If that
  /// pointer is zero, Dispose later skips the delete because of its zero-handle check. The wrapper
  /// joins the owned set only after the pending-exception check passes.
  /// </summary>
  public static spMaterialTable SafeCast(spObject other) {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spMaterialTable_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Accepts any spObject. A null item is passed as a zero pointer through spObject.getCPtr.
  /// </summary>
  public int AddItem(spObject item) {
    int ret = PelretorPINVOKE.spMaterialTable_AddItem(swigCPtr, spObject.getCPtr(item));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItem(int id, spObject item) {
    PelretorPINVOKE.spMaterialTable_SetItem(swigCPtr, id, spObject.getCPtr(item));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a generic spObject marked as owning its native memory. Unlike FindMaterial, this
  /// result is not added to IPelretor.swigObjectsOwned.
  /// </summary>
  public spObject FindItem(string name) {
    spObject ret = new spObject(PelretorPINVOKE.spMaterialTable_FindItem(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FindItemId(string name) {
    int ret = PelretorPINVOKE.spMaterialTable_FindItemId(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same handling as FindItem: the spObject owns its pointer but is not registered in the owned
  /// set.
  /// </summary>
  public spObject GetItem(int id) {
    spObject ret = new spObject(PelretorPINVOKE.spMaterialTable_GetItem(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveItem(int id) {
    PelretorPINVOKE.spMaterialTable_RemoveItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    PelretorPINVOKE.spMaterialTable_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes back as uint, while the ids are int, so comparing the two needs a cast.
  /// </summary>
  public uint GetItemsCount() {
    uint ret = PelretorPINVOKE.spMaterialTable_GetItemsCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes any spTable, not only a material table, because the pointer comes from spTable.getCPtr.
  /// </summary>
  public void Copy(spTable src) {
    PelretorPINVOKE.spMaterialTable_Copy(swigCPtr, spTable.getCPtr(src));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int AddMaterial(spMaterial material) {
    int ret = PelretorPINVOKE.spMaterialTable_AddMaterial(swigCPtr, spMaterial.getCPtr(material));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This typed lookup returns an owning spMaterial that is registered in the owned set, in
  /// contrast to FindItem's unregistered spObject.
  /// </summary>
  public spMaterial FindMaterial(string name) {
    spMaterial ret = new spMaterial(PelretorPINVOKE.spMaterialTable_FindMaterial(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The material to compare with is passed only by pointer. The result is a separate owning
  /// wrapper that is registered in the owned set.
  /// </summary>
  public spMaterial FindIdenticalMaterial(spMaterial mat) {
    spMaterial ret = new spMaterial(PelretorPINVOKE.spMaterialTable_FindIdenticalMaterial(swigCPtr, spMaterial.getCPtr(mat)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public int FindMaterialId(string name) {
    int ret = PelretorPINVOKE.spMaterialTable_FindMaterialId(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FindIdenticalMaterialId(spMaterial mat) {
    int ret = PelretorPINVOKE.spMaterialTable_FindIdenticalMaterialId(swigCPtr, spMaterial.getCPtr(mat));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning spRidArray registered in the owned set, whereas FindIdenticalMaterialId
  /// returns a single int.
  /// </summary>
  public spRidArray FindIdenticalMaterialIds(spMaterial mat) {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spMaterialTable_FindIdenticalMaterialIds(swigCPtr, spMaterial.getCPtr(mat)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetMaterial(int id, spMaterial material) {
    PelretorPINVOKE.spMaterialTable_SetMaterial(swigCPtr, id, spMaterial.getCPtr(material));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterial GetMaterial(int id) {
    spMaterial ret = new spMaterial(PelretorPINVOKE.spMaterialTable_GetMaterial(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void RemoveMaterial(int id) {
    PelretorPINVOKE.spMaterialTable_RemoveMaterial(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetMaterialsCount() {
    uint ret = PelretorPINVOKE.spMaterialTable_GetMaterialsCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both prefix strings go to native code unchanged. The call returns nothing, so any effect can
  /// be seen only by reading the materials afterwards.
  /// </summary>
  public void ChangeTexturePrefixPath(string currentPathPrefix, string newPathPrefix) {
    PelretorPINVOKE.spMaterialTable_ChangeTexturePrefixPath(swigCPtr, currentPathPrefix, newPathPrefix);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method returns nothing, so results come back only through the caller-supplied
  /// spStringArray. A null array is passed as a zero pointer.
  /// </summary>
  public void GetMaterialChannels(spStringArray channels) {
    PelretorPINVOKE.spMaterialTable_GetMaterialChannels(swigCPtr, spStringArray.getCPtr(channels));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same output-through-argument pattern as GetMaterialChannels, with the caller owning
  /// the array.
  /// </summary>
  public void GetMaterialChannelsWithTextureInputs(spStringArray channels) {
    PelretorPINVOKE.spMaterialTable_GetMaterialChannelsWithTextureInputs(swigCPtr, spStringArray.getCPtr(channels));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
