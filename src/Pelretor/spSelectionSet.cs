/*
 * Wraps a native set of scene-node ids: ids are added or removed one at a time as strings, or by
 * hierarchy from an spSceneNode, and read back by index. Handles, ownership and pending-exception
 * checks follow the same pattern as the scene wrappers.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spSelectionSet : spObject {
  private HandleRef swigCPtr;

  internal spSelectionSet(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spSelectionSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spSelectionSet obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Clearing the ownership flag first makes a second Dispose a no-op for the native set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
    
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spSelectionSet(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spSelectionSet_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper registered in swigObjectsOwned, built from whatever handle the cast
  /// yields.
  /// </summary>
  public static spSelectionSet SafeCast(spObject other) {
    spSelectionSet ret = new spSelectionSet(PelretorPINVOKE.spSelectionSet_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The id string goes to the native side unchanged; this wrapper does no checking of empty or
  /// repeated ids.
  /// </summary>
  public void AddItem(string NodeId) {
    PelretorPINVOKE.spSelectionSet_AddItem(swigCPtr, NodeId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveItem(string NodeId) {
    PelretorPINVOKE.spSelectionSet_RemoveItem(swigCPtr, NodeId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null node becomes a zero handle through getCPtr and is passed on as a null pointer.
  /// </summary>
  public void AddHierarchy(spSceneNode node) {
    PelretorPINVOKE.spSelectionSet_AddHierarchy(swigCPtr, spSceneNode.getCPtr(node));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveHierarchy(spSceneNode node) {
    PelretorPINVOKE.spSelectionSet_RemoveHierarchy(swigCPtr, spSceneNode.getCPtr(node));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    PelretorPINVOKE.spSelectionSet_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count and index share the uint type, so a loop from 0 while the index is below the count runs
  /// zero times on an empty set.
  /// </summary>
  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spSelectionSet_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetItem(uint index) {
    string ret = PelretorPINVOKE.spSelectionSet_GetItem(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
