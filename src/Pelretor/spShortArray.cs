/*
 * Gives managed code access to a native array of 16-bit signed integers. It has the same surface
 * as the index-array wrapper, but with short items, short[] tuples and spShortData results. Each
 * call passes swigCPtr and its arguments to a spShortArray_* entry point, then checks
 * PelretorPINVOKE.SWIGPendingException and throws what the native side recorded. Ownership of
 * native memory follows the cMemoryOwn flag: wrappers made by SafeCast and the copy methods own
 * their object and join IPelretor.swigObjectsOwned, and Dispose releases the object under a lock
 * on that collection. The index tables used for packed and indexed copies are spRidArray
 * instances, which ties the two wrappers together.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spShortArray : spValueArray {
  /// <summary>
  /// Holds the pointer exactly as the constructor received it. The base keeps its own upcast form,
  /// and this handle is zeroed once the native object is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast runs before the base constructor, so the base has its handle from the start;
  /// swigCPtr is set only after the base constructor returns.
  /// </summary>
  internal spShortArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShortArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: getCPtr(null) gives HandleRef(null, IntPtr.Zero), which lets an
  /// optional array argument pass through as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spShortArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native array is released only on the disposing path of a wrapper that owns it. A
  /// non-owning wrapper skips straight to base.Dispose, still under the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // A zero handle means there is nothing to delete, so this line never gives the delete
          // entry point a null pointer.
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShortArray(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Declared new static, so this check is used only when the call names spShortArray; a call
  /// through a base type reaches the base's IsClassA.
  /// </summary>
  public static new bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShortArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null other becomes a zero handle through spObject.getCPtr. The owning result is registered
  /// only after the pending-exception check passes.
  /// </summary>
  public static new spShortArray SafeCast(spObject other) {
    spShortArray ret = new spShortArray(PelretorPINVOKE.spShortArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new  void SetRealItem(int id, float value) {
    PelretorPINVOKE.spShortArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the item as a float. No conversion from short happens in this wrapper, which only
  /// forwards the native result.
  /// </summary>
  public new float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spShortArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both copy methods return the base spArray type, owned and registered, so code that needs short
  /// access must convert the result itself.
  /// </summary>
  public new spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spShortArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spShortArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new  void DeepCopy(spArray source) {
    PelretorPINVOKE.spShortArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new  void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spShortArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new  void SetTupleSize(uint value) {
    PelretorPINVOKE.spShortArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spShortArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new  void SetItemCount(uint value) {
    PelretorPINVOKE.spShortArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetItemCount() {
    uint ret = PelretorPINVOKE.spShortArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new int GetMaxItemId() {
    int ret = PelretorPINVOKE.spShortArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new  void Clear() {
    PelretorPINVOKE.spShortArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool IsEmpty() {
    bool ret = PelretorPINVOKE.spShortArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new  void SetTupleCount(uint value) {
    PelretorPINVOKE.spShortArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spShortArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spShortArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spShortArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void AppendArray(spArray source) {
    PelretorPINVOKE.spShortArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start is signed and count unsigned; both are forwarded without any range check here.
  /// </summary>
  public new void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spShortArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spShortArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spShortArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spShortArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetAlternativeName(string value) {
    PelretorPINVOKE.spShortArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new string GetAlternativeName() {
    string ret = PelretorPINVOKE.spShortArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spShortArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A constant int in range converts implicitly, but any other int needs an explicit cast, which
  /// wraps in an unchecked context: (short)40000 becomes -25536 before it reaches the native array.
  /// </summary>
  public new void AddItem(short value) {
    PelretorPINVOKE.spShortArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetItem(int id, short value) {
    PelretorPINVOKE.spShortArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new short GetItem(int id) {
    short ret = PelretorPINVOKE.spShortArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void AddTuple(short[] tuple_shortInputDataPtr) {
    PelretorPINVOKE.spShortArray_AddTuple(swigCPtr, tuple_shortInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetTuple(int id, short[] tuple_shortInputDataPtr) {
    PelretorPINVOKE.spShortArray_SetTuple(swigCPtr, id, tuple_shortInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The spShortData wrapper is created owning (true) but, unlike the copy results, is never put in
  /// swigObjectsOwned.
  /// </summary>
  public new spShortData GetTuple(int id) {
    spShortData ret = new spShortData(PelretorPINVOKE.spShortArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new spShortData GetData() {
    spShortData ret = new spShortData(PelretorPINVOKE.spShortArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new spShortData GetDataRange(int start_tuple_id, uint tuple_count) {
    spShortData ret = new spShortData(PelretorPINVOKE.spShortArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The short[] and source_item_count travel separately, so a count larger than the array is not
  /// caught by this wrapper.
  /// </summary>
  public new void SetData(short[] source_items_shortInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spShortArray_SetData(swigCPtr, source_items_shortInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetDataRange(int start_tuple_id, short[] source_items_shortInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spShortArray_SetDataRange(swigCPtr, start_tuple_id, source_items_shortInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing in this method pins or copies the source memory, so the caller must keep the area
  /// alive and readable until the call returns.
  /// </summary>
  public new void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spShortArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
