/*
 * Wraps a native boolean array on top of spValueArray, adding item, tuple and bulk-data access
 * with bool values. It repeats the base class's operations with the same signatures, each routed
 * to a spBoolArray_ entry point. These are hidden rather than overridden, so which entry point
 * runs depends on the static type of the reference. As in the base, every native call is followed
 * by a SWIGPendingException check, and Dispose deletes the native object only when this wrapper
 * owns it before moving on to spValueArray.Dispose. Reads of tuples and data return owning
 * spBoolData wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {
public class spBoolArray : spValueArray {
  /// <summary>
  /// A separate field from spValueArray's private swigCPtr. This one holds the pointer before
  /// spBoolArray_SWIGUpcast, and every method here passes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, which spValueArray converts once more for spArray,
  /// giving three handles to one native object.
  /// </summary>
  internal spBoolArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spBoolArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Follows the same null rule as the base: a null wrapper becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(spBoolArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock object is shared with spValueArray.Dispose. Because a C# lock is re-entrant on the
  /// same thread, the nested base call does not deadlock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Clearing the inherited flag first means that spValueArray.Dispose, reached below,
          // skips delete_spValueArray. The native object is therefore deleted once, through
          // delete_spBoolArray.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spBoolArray(swigCPtr);
          // A zeroed handle makes later calls through this wrapper pass a null pointer rather than
          // the freed one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool returnValue = PelretorPINVOKE.spBoolArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public static spBoolArray SafeCast(global::Pelretor.spObject other) {
    // Wrapped with ownership and registered in swigObjectsOwned as in spValueArray.SafeCast, but
    // typed as spBoolArray.
    spBoolArray ret = new spBoolArray(PelretorPINVOKE.spBoolArray_SafeCast(global::Pelretor.spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// This and the following members hide the spValueArray members with the same signature. A call
  /// made through an spValueArray-typed reference reaches the spValueArray_ entry point instead of
  /// this one.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spBoolArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float returnValue = PelretorPINVOKE.spBoolArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public global::Pelretor.spArray NewCopy(bool copyData) {
    // The copy is still returned as a plain spArray. Callers reach AddItem, GetItem or the tuple
    // methods only after obtaining an spBoolArray view of it.
    global::Pelretor.spArray ret = new global::Pelretor.spArray(PelretorPINVOKE.spBoolArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public global::Pelretor.spArray NewPackedCopy(global::Pelretor.spRidArray indexArray) {
    // A null indexArray is passed as a zero pointer, as in the base.
    global::Pelretor.spArray ret = new global::Pelretor.spArray(PelretorPINVOKE.spBoolArray_NewPackedCopy(swigCPtr, global::Pelretor.spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(global::Pelretor.spArray source) {
    PelretorPINVOKE.spBoolArray_DeepCopy(swigCPtr, global::Pelretor.spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCopy(global::Pelretor.spArray source, global::Pelretor.spRidArray idtable, int startId) {
    PelretorPINVOKE.spBoolArray_IndexedCopy(swigCPtr, global::Pelretor.spArray.getCPtr(source), global::Pelretor.spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spBoolArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint returnValue = PelretorPINVOKE.spBoolArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spBoolArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint returnValue = PelretorPINVOKE.spBoolArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int GetMaxItemId() {
    int returnValue = PelretorPINVOKE.spBoolArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void Clear() {
    PelretorPINVOKE.spBoolArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool returnValue = PelretorPINVOKE.spBoolArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spBoolArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint returnValue = PelretorPINVOKE.spBoolArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int GetMaxTupleId() {
    int returnValue = PelretorPINVOKE.spBoolArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public EBaseTypes GetBaseType() {
    // The native integer is cast directly to EBaseTypes without validation.
    EBaseTypes returnValue = (EBaseTypes)PelretorPINVOKE.spBoolArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void AppendArray(global::Pelretor.spArray source) {
    PelretorPINVOKE.spBoolArray_AppendArray(swigCPtr, global::Pelretor.spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExtractTuples(global::Pelretor.spArray dest, int start, uint count) {
    // start and count are forwarded unchanged, so range limits are enforced, if at all, only on
    // the native side.
    PelretorPINVOKE.spBoolArray_ExtractTuples(swigCPtr, global::Pelretor.spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(global::Pelretor.spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spBoolArray_CopyTuple(swigCPtr, global::Pelretor.spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(global::Pelretor.spArray otherArray, int tupleId, int otherTupleId) {
    // The signed tuple ids are not checked against GetMaxTupleId before the call.
    int returnValue = PelretorPINVOKE.spBoolArray_CompareTuples(swigCPtr, global::Pelretor.spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void CopyRange(global::Pelretor.spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spBoolArray_CopyRange(swigCPtr, global::Pelretor.spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spBoolArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string returnValue = PelretorPINVOKE.spBoolArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Like the base overload, this does not override object.Equals, so collections and object-typed
  /// comparisons ignore it.
  /// </summary>
  public bool Equals(global::Pelretor.spArray other) {
    bool returnValue = PelretorPINVOKE.spBoolArray_Equals(swigCPtr, global::Pelretor.spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void AddItem(bool value) {
    // Appends one item and takes no id, unlike SetItem and GetItem, which address an existing item
    // by signed id.
    PelretorPINVOKE.spBoolArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, bool value) {
    PelretorPINVOKE.spBoolArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetItem(int id) {
    bool returnValue = PelretorPINVOKE.spBoolArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void AddTuple(bool[] tuple_boolInputDataPtr) {
    // No length travels with the array, and nothing here compares tuple_boolInputDataPtr.Length
    // with GetTupleSize.
    PelretorPINVOKE.spBoolArray_AddTuple(swigCPtr, tuple_boolInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, bool[] tuple_boolInputDataPtr) {
    PelretorPINVOKE.spBoolArray_SetTuple(swigCPtr, id, tuple_boolInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spBoolData GetTuple(int id) {
    // Each call creates a new owning spBoolData wrapper. Unlike the results of SafeCast and
    // NewCopy, it is not added to swigObjectsOwned.
    spBoolData returnValue = new spBoolData(PelretorPINVOKE.spBoolArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public spBoolData GetData() {
    // This returns an owning spBoolData wrapper that is not registered in swigObjectsOwned, the
    // same as GetTuple.
    spBoolData returnValue = new spBoolData(PelretorPINVOKE.spBoolArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public spBoolData GetDataRange(int start_tuple_id, uint tuple_count) {
    // The start id is signed and the count unsigned, and both are forwarded without checks against
    // GetTupleCount.
    spBoolData returnValue = new spBoolData(PelretorPINVOKE.spBoolArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void SetData(bool[] source_items_boolInputDataPtr, uint source_item_count) {
    // source_item_count is passed separately from the array, so it can differ from
    // source_items_boolInputDataPtr.Length. Nothing on the managed side compares the two.
    PelretorPINVOKE.spBoolArray_SetData(swigCPtr, source_items_boolInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataRange(int start_tuple_id, bool[] source_items_boolInputDataPtr, uint source_item_count) {
    // The start id and item count are forwarded as given, and the array length is again not
    // checked against the count.
    PelretorPINVOKE.spBoolArray_SetDataRange(swigCPtr, start_tuple_id, source_items_boolInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    // The caller must keep the memory behind the IntPtr valid for the whole call. item_stride and
    // tuple_stride are forwarded unchanged.
    PelretorPINVOKE.spBoolArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
