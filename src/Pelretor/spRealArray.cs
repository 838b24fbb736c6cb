/*
 * Wraps one native floating-point value array behind a managed handle. Every public method
 * forwards the stored pointer and its arguments to a PelretorPINVOKE entry point, then rethrows
 * any exception that SWIGPendingException holds before a result is used. Construction splits one
 * native pointer between this class and an upcast copy held by spValueArray. Factory methods
 * register new owning wrappers in IPelretor.swigObjectsOwned, and Dispose frees native memory
 * while holding that collection's lock.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spRealArray : spValueArray {
  /// <summary>
  /// Derived-type pointer wrapped in a HandleRef, which keeps this object alive for the garbage
  /// collector until each native call that takes it returns. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// spRealArray_SWIGUpcast converts the pointer for the base class, while the raw pointer stays
  /// here. With cMemoryOwn true, Dispose deletes the native array, so the flag must not be true for
  /// memory freed elsewhere.
  /// </summary>
  internal spRealArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRealArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// null becomes a zero handle rather than a NullReferenceException, so optional arguments reach
  /// native code as null pointers.
  /// </summary>
  internal static HandleRef getCPtr(spRealArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked on IPelretor.swigObjectsOwned, so disposals on different threads are serialized.
  /// swigCMemOwn is cleared before delete_spRealArray runs, which makes a second Dispose a no-op
  /// for native memory. The zeroed handle means later calls pass null, not a dangling pointer.
  /// base.Dispose runs on every path, inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spRealArray(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Needs no instance; the result depends only on the native answer for the given type-name
  /// string.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRealArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owning spRealArray over the native result for other, with null other sent as a zero
  /// pointer. Registration in swigObjectsOwned happens only once the pending-exception check
  /// passes.
  /// </summary>
  public static spRealArray SafeCast(spObject other) {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spRealArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spRealArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spRealArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a plain spArray wrapper, so casting it to spRealArray in C# throws. The wrapper owns
  /// its pointer and is registered in swigObjectsOwned.
  /// </summary>
  public spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spRealArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Ownership and registration match NewCopy. A null indexArray becomes a zero pointer.
  /// </summary>
  public spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spRealArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spRealArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns a null source or idtable into a zero pointer. startId is not range-checked here.
  /// </summary>
  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spRealArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spRealArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spRealArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spRealArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spRealArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spRealArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spRealArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spRealArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spRealArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spRealArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spRealArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A direct enum cast of the native integer. C# accepts values with no named EBaseTypes member,
  /// so callers cannot assume the result is a defined member.
  /// </summary>
  public EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spRealArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spRealArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into dest natively. start and count are not checked against this array's tuple count
  /// before the call.
  /// </summary>
  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spRealArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spRealArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spRealArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spRealArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spRealArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spRealArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads rather than overrides object.Equals, so code working through object.Equals, such as
  /// default hash-based collections, uses reference equality, not this native comparison.
  /// </summary>
  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spRealArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItem(float value) {
    PelretorPINVOKE.spRealArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, float value) {
    PelretorPINVOKE.spRealArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetItem(int id) {
    float ret = PelretorPINVOKE.spRealArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the array's elements are sent, with no length. The native side decides how many floats it
  /// reads, not tuple_realInputDataPtr.Length.
  /// </summary>
  public void AddTuple(float[] tuple_realInputDataPtr) {
    PelretorPINVOKE.spRealArray_AddTuple(swigCPtr, tuple_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, float[] tuple_realInputDataPtr) {
    PelretorPINVOKE.spRealArray_SetTuple(swigCPtr, id, tuple_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The spRealData wrapper is created with ownership true but, unlike NewCopy's result, is not
  /// registered in swigObjectsOwned.
  /// </summary>
  public spRealData GetTuple(int id) {
    spRealData ret = new spRealData(PelretorPINVOKE.spRealArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spRealData GetData() {
    spRealData ret = new spRealData(PelretorPINVOKE.spRealArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as GetTuple. start_tuple_id and tuple_count pass through unchecked.
  /// </summary>
  public spRealData GetDataRange(int start_tuple_id, uint tuple_count) {
    spRealData ret = new spRealData(PelretorPINVOKE.spRealArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count travels apart from the array and is never compared with the array's Length before
  /// the call.
  /// </summary>
  public void SetData(float[] source_items_realInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spRealArray_SetData(swigCPtr, source_items_realInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataRange(int start_tuple_id, float[] source_items_realInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spRealArray_SetDataRange(swigCPtr, start_tuple_id, source_items_realInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only a raw address and strides reach native code, so the caller must keep that memory valid
  /// and unmoved until the call returns.
  /// </summary>
  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spRealArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
