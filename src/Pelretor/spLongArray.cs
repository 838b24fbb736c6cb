/*
 * Wraps one native integer value array behind a managed handle. Each public method passes the
 * stored pointer and its arguments to a matching PelretorPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any error the native call left behind before returning. The
 * constructor gives spValueArray an upcast pointer and keeps the derived pointer here, so both
 * layers address the same native object. Factory methods that return owning wrappers register them
 * in IPelretor.swigObjectsOwned. Dispose locks that same collection while it frees native memory,
 * so concurrent disposals run one at a time.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spLongArray : spValueArray {
  /// <summary>
  /// Pointer typed as this derived class. HandleRef keeps this wrapper reachable by the garbage
  /// collector until each native call that takes it returns. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by spLongArray_SWIGUpcast, while this class
  /// stores the unconverted one. cMemoryOwn decides whether Dispose deletes the native object, so
  /// it should be true only when this wrapper is the sole owner.
  /// </summary>
  internal spLongArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spLongArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native calls receive a null
  /// pointer for null arguments.
  /// </summary>
  internal static HandleRef getCPtr(spLongArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on IPelretor.swigObjectsOwned, the collection the factory methods add to.
  /// Ownership is cleared before the delete, so a repeated Dispose skips deletion. The handle is
  /// then zeroed, so later calls pass a null pointer instead of a freed one. base.Dispose runs in
  /// every case, including non-owning wrappers and disposing == false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spLongArray(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance; the answer comes entirely from the native side for the given
  /// type-name string.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spLongArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper over the pointer that native code returns for other; a null other is
  /// sent as a zero pointer. The wrapper joins swigObjectsOwned only after the pending-exception
  /// check passes.
  /// </summary>
  public static spLongArray SafeCast(spObject other) {
    spLongArray ret = new spLongArray(PelretorPINVOKE.spLongArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Takes a float for the integer array; any conversion between the two happens natively, not
  /// here.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spLongArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spLongArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is created as a plain spArray, so a C# cast to spLongArray on it fails and the
  /// typed accessors are not reachable that way. It is owned and registered in swigObjectsOwned.
  /// </summary>
  public spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spLongArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Same ownership and registration as NewCopy. A null indexArray reaches native code as a zero
  /// pointer.
  /// </summary>
  public spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spLongArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spLongArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null source or idtable become zero pointers through getCPtr; startId is passed on unchecked.
  /// </summary>
  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spLongArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spLongArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spLongArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spLongArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spLongArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spLongArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spLongArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spLongArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spLongArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spLongArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spLongArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to EBaseTypes. C# does no range check on enum casts, so a
  /// value with no named member still comes back as an EBaseTypes value.
  /// </summary>
  public EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spLongArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spLongArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dest receives the tuples through the native call. start and count are not checked against
  /// GetTupleCount on this side.
  /// </summary>
  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spLongArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spLongArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spLongArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spLongArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spLongArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spLongArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An overload taking spArray, not an override of object.Equals. Code that relies on
  /// object.Equals, such as default dictionary lookups, never reaches this native comparison.
  /// </summary>
  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spLongArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItem(int value) {
    PelretorPINVOKE.spLongArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, int value) {
    PelretorPINVOKE.spLongArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetItem(int id) {
    int ret = PelretorPINVOKE.spLongArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the array's elements cross to native code, and no length goes with them. How many values
  /// are read is decided natively, not by the array's Length.
  /// </summary>
  public void AddTuple(int[] tuple_longInputDataPtr) {
    PelretorPINVOKE.spLongArray_AddTuple(swigCPtr, tuple_longInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, int[] tuple_longInputDataPtr) {
    PelretorPINVOKE.spLongArray_SetTuple(swigCPtr, id, tuple_longInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in an spLongData created with ownership true. Unlike NewCopy, the
  /// result is not added to swigObjectsOwned.
  /// </summary>
  public spLongData GetTuple(int id) {
    spLongData ret = new spLongData(PelretorPINVOKE.spLongArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spLongData GetData() {
    spLongData ret = new spLongData(PelretorPINVOKE.spLongArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as GetTuple. start_tuple_id and tuple_count go to native code unchecked.
  /// </summary>
  public spLongData GetDataRange(int start_tuple_id, uint tuple_count) {
    spLongData ret = new spLongData(PelretorPINVOKE.spLongArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// source_item_count is sent separately from the array and is not compared with its Length here.
  /// </summary>
  public void SetData(int[] source_items_longInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spLongArray_SetData(swigCPtr, source_items_longInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataRange(int start_tuple_id, int[] source_items_longInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spLongArray_SetDataRange(swigCPtr, start_tuple_id, source_items_longInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the raw address and strides cross to native code, so the memory must stay valid and
  /// unmoved until this call returns.
  /// </summary>
  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spLongArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
