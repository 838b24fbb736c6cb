/*
 * Wraps a native integer array with the same forwarding pattern as the float wrapper: each member
 * calls PelretorPINVOKE with the stored handle and rethrows any error recorded through
 * SWIGPendingException before returning. Construction gives the base an upcast pointer and keeps
 * the original pointer for calls specific to integer arrays. SafeCast, NewCopy and NewPackedCopy
 * wrap new native objects as owning and register them in IPelretor.swigObjectsOwned, which Dispose
 * locks while freeing native memory.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spIntArray : spValueArray {
  /// <summary>
  /// Pointer to the native object as an integer array, separate from the pointer the base holds;
  /// zeroed after Dispose deletes the native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// spIntArray_SWIGUpcast converts the pointer for the base, which keeps its own view; with
  /// cMemoryOwn false, Dispose on this wrapper never deletes the native object.
  /// </summary>
  internal spIntArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spIntArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// this code throwing.
  /// </summary>
  internal static HandleRef getCPtr(spIntArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace for an owning wrapper: the first Dispose(true) clears ownership, deletes the nonzero
  /// handle, zeroes it and calls the base; a second call finds ownership already false and goes
  /// only to the base. With disposing false, nothing is deleted at this level.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Cleared first so that no repeated call reaches the delete a second time.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spIntArray(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static type-name query answered by the native side, with the same rethrow of any pending
  /// native error.
  /// </summary>
  static public bool IsClassA(string type) {
    bool returnMe = PelretorPINVOKE.spIntArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// The owning wrapper is built before the error check, but it is added to
  /// IPelretor.swigObjectsOwned only after that check passes.
  /// </summary>
  static public spIntArray SafeCast(spObject other) {
    spIntArray ret = new spIntArray(PelretorPINVOKE.spIntArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The real-valued accessors take and return float even on this integer array; this side does no
  /// conversion and passes the value unchanged.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spIntArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float returnMe = PelretorPINVOKE.spIntArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// Returned as spArray, not spIntArray, so integer members such as GetItem need a cast. The copy
  /// owns its native object and is registered in IPelretor.swigObjectsOwned.
  /// </summary>
  public spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spIntArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spIntArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null source reaches the native side as a zero handle through spArray.getCPtr, as in every
  /// member here that takes an spArray.
  /// </summary>
  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spIntArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spIntArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spIntArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint returnMe = PelretorPINVOKE.spIntArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spIntArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint returnMe = PelretorPINVOKE.spIntArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public int GetMaxItemId() {
    int returnMe = PelretorPINVOKE.spIntArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void Clear() {
    PelretorPINVOKE.spIntArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool returnMe = PelretorPINVOKE.spIntArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spIntArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint returnMe = PelretorPINVOKE.spIntArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public int GetMaxTupleId() {
    int returnMe = PelretorPINVOKE.spIntArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// Hides the base member with new. Only a reference typed as spIntArray reaches this version, and
  /// the native result is cast to EBaseTypes without validation here.
  /// </summary>
  public new EBaseTypes GetBaseType() {
    EBaseTypes returnMe = (EBaseTypes)PelretorPINVOKE.spIntArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spIntArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spIntArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spIntArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int returnMe = PelretorPINVOKE.spIntArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spIntArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spIntArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string returnMe = PelretorPINVOKE.spIntArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// An overload, not an override of object.Equals, so equality through object references does not
  /// use this native comparison.
  /// </summary>
  public bool Equals(spArray other) {
    bool returnMe = PelretorPINVOKE.spIntArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// Integer item accessors, unlike the float-valued accessors above, which also address this array
  /// by id.
  /// </summary>
  public void AddItem(int value) {
    PelretorPINVOKE.spIntArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, int value) {
    PelretorPINVOKE.spIntArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetItem(int id) {
    int returnMe = PelretorPINVOKE.spIntArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// Only the managed array is marshaled, with no count beside it, unlike SetData.
  /// </summary>
  public void AddTuple(int[] tuple_intInputDataPtr) {
    PelretorPINVOKE.spIntArray_AddTuple(swigCPtr, tuple_intInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, int[] tuple_intInputDataPtr) {
    PelretorPINVOKE.spIntArray_SetTuple(swigCPtr, id, tuple_intInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning spIntData wrapper that is not registered in IPelretor.swigObjectsOwned,
  /// unlike the result of NewCopy.
  /// </summary>
  public spIntData GetTuple(int id) {
    spIntData returnMe = new spIntData(PelretorPINVOKE.spIntArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  public spIntData GetData() {
    spIntData returnMe = new spIntData(PelretorPINVOKE.spIntArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// Range in tuples, starting at start_tuple_id; both values go to the native side unchecked.
  /// </summary>
  public spIntData GetDataRange(int start_tuple_id, uint tuple_count) {
    spIntData returnMe = new spIntData(PelretorPINVOKE.spIntArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnMe;
  }

  /// <summary>
  /// The count is passed as given and is not checked against the array's Length on this side.
  /// </summary>
  public void SetData(int[] source_items_intInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spIntArray_SetData(swigCPtr, source_items_intInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The start is a tuple id, while source_item_count counts items.
  /// </summary>
  public void SetDataRange(int start_tuple_id, int[] source_items_intInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spIntArray_SetDataRange(swigCPtr, start_tuple_id, source_items_intInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads from a raw address, so the memory must stay valid, and pinned if managed, until the call
  /// returns. The strides and tuple count are forwarded unchanged.
  /// </summary>
  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spIntArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
