/*
 * Wraps a native float array in a managed class whose members each forward one call through
 * PelretorPINVOKE with the stored handle, then check SWIGPendingException so that an error
 * recorded on the native side surfaces as a managed exception right after that call. The wrapper
 * holds two views of one native object: the base receives the upcast pointer at construction,
 * while this class keeps the original pointer for its own calls. SafeCast, NewCopy and
 * NewPackedCopy wrap new native objects as owning and register them in IPelretor.swigObjectsOwned,
 * the collection Dispose locks while releasing native memory.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spFloatArray : spValueArray {
  /// <summary>
  /// Pointer to the native object as a float array, kept apart from the upcast pointer given to the
  /// base; replaced by a zero handle once Dispose deletes the native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after spFloatArray_SWIGUpcast, so its own members address the
  /// native object as the base type; cMemoryOwn decides whether disposing this wrapper deletes the
  /// native object.
  /// </summary>
  internal spFloatArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spFloatArray_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable until each native
    // call that receives it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches the native side as a null
  /// pointer instead of raising NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(spFloatArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock is on IPelretor.swigObjectsOwned, so this release runs under the same lock as the
    // other wrappers' Dispose calls.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete. On a second Dispose the flag is already false,
          // so the native object is not deleted twice, and control goes straight to base.Dispose.
          swigCMemOwn = false;
          // Deletion happens only when disposing is true, this wrapper owns the memory and the
          // handle is nonzero.
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spFloatArray(swigCPtr);
          // Zeroing the handle means later calls on this wrapper pass a null pointer, not the
          // address just freed.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Runs whether or not anything was deleted above, still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query answered by the native side for a type name; no instance is needed.
  /// </summary>
  static public bool IsClassA(string type) {
    bool returnMe = PelretorPINVOKE.spFloatArray_IsClassA(type);
    // The native call records an error instead of throwing across the boundary. This check
    // rethrows it as a managed exception, so a value is returned only when no error is pending.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// Wraps the pointer returned by the native cast as an owning spFloatArray; a null other reaches
  /// the native side as a zero handle through spObject.getCPtr.
  /// </summary>
  static public spFloatArray SafeCast(spObject other) {
    spFloatArray ret = new spFloatArray(PelretorPINVOKE.spFloatArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Reached only when no error is pending, so a failed cast never registers the wrapper.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spFloatArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float returnMe = PelretorPINVOKE.spFloatArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// The result is typed as spArray, so members specific to float arrays are not reachable on it
  /// without a cast. It owns its native object and is registered like the result of SafeCast.
  /// </summary>
  public spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spFloatArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// indexArray passes through spRidArray.getCPtr, so a null index array becomes a zero handle
  /// rather than a managed exception.
  /// </summary>
  public spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spFloatArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spFloatArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spFloatArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spFloatArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint returnMe = PelretorPINVOKE.spFloatArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spFloatArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint returnMe = PelretorPINVOKE.spFloatArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public int GetMaxItemId() {
    int returnMe = PelretorPINVOKE.spFloatArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void Clear() {
    PelretorPINVOKE.spFloatArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool returnMe = PelretorPINVOKE.spFloatArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spFloatArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint returnMe = PelretorPINVOKE.spFloatArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public int GetMaxTupleId() {
    int returnMe = PelretorPINVOKE.spFloatArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// The new modifier hides the base GetBaseType instead of overriding it. A call through a
  /// base-typed reference runs the base member; only a spFloatArray-typed reference reaches this
  /// one. The native integer is cast to EBaseTypes with no range check on this side.
  /// </summary>
  public new EBaseTypes GetBaseType() {
    EBaseTypes returnMe = (EBaseTypes)PelretorPINVOKE.spFloatArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spFloatArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spFloatArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spFloatArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int returnMe = PelretorPINVOKE.spFloatArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spFloatArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spFloatArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string returnMe = PelretorPINVOKE.spFloatArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// This overload takes spArray, so Equals(object) and == are unaffected by it; the comparison
  /// itself is done natively.
  /// </summary>
  public bool Equals(spArray other) {
    bool returnMe = PelretorPINVOKE.spFloatArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void AddItem(float value) {
    PelretorPINVOKE.spFloatArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, float value) {
    PelretorPINVOKE.spFloatArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetItem(int id) {
    float returnMe = PelretorPINVOKE.spFloatArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// Only the array is passed, with no separate count, unlike SetData.
  /// </summary>
  public void AddTuple(float[] tuple_floatInputDataPtr) {
    PelretorPINVOKE.spFloatArray_AddTuple(swigCPtr, tuple_floatInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, float[] tuple_floatInputDataPtr) {
    PelretorPINVOKE.spFloatArray_SetTuple(swigCPtr, id, tuple_floatInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning spFloatData wrapper, but unlike NewCopy it does not add the wrapper to
  /// IPelretor.swigObjectsOwned.
  /// </summary>
  public spFloatData GetTuple(int id) {
    spFloatData returnMe = new spFloatData(PelretorPINVOKE.spFloatArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public spFloatData GetData() {
    spFloatData returnMe = new spFloatData(PelretorPINVOKE.spFloatArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// start_tuple_id and tuple_count are passed on unchanged; this wrapper does no bounds check.
  /// </summary>
  public spFloatData GetDataRange(int start_tuple_id, uint tuple_count) {
    spFloatData returnMe = new spFloatData(PelretorPINVOKE.spFloatArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// source_item_count travels separately from the array and is not compared with its Length here.
  /// </summary>
  public void SetData(float[] source_items_floatInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spFloatArray_SetData(swigCPtr, source_items_floatInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The start position is a tuple id, while the count that follows is a number of items.
  /// </summary>
  public void SetDataRange(int start_tuple_id, float[] source_items_floatInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spFloatArray_SetDataRange(swigCPtr, start_tuple_id, source_items_floatInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The address points to memory outside the managed heap's tracking, so the caller must keep it
  /// valid for the whole call, pinned if it is managed memory. Both strides are passed to the
  /// native side unchanged.
  /// </summary>
  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spFloatArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
