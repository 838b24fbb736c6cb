/*
 * Wraps one native array of doubles for managed callers. Every public method forwards swigCPtr and
 * its arguments to a matching PelretorPINVOKE entry point. After the call it checks
 * PelretorPINVOKE.SWIGPendingException and rethrows any error that native code recorded. The
 * wrapper keeps its own typed handle and also hands an upcast pointer to spValueArray; Dispose
 * deletes the native array through the typed handle only while the wrapper owns it. New native
 * objects from SafeCast, NewCopy and NewPackedCopy are wrapped as owned and added to
 * IPelretor.swigObjectsOwned, which Dispose also locks.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spDoubleArray : spValueArray {
  /// <summary>
  /// Typed handle to the native double array. HandleRef keeps this wrapper alive for the duration
  /// of every native call that uses it. It becomes a zero handle once the array is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// spDoubleArray_SWIGUpcast converts the pointer for the base class, while swigCPtr keeps it
  /// unconverted. The two are not interchangeable, so calls specific to this class always use
  /// swigCPtr. cMemoryOwn controls whether Dispose deletes the array.
  /// </summary>
  internal spDoubleArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spDoubleArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields IntPtr.Zero, so callers passing a null spDoubleArray send a null
  /// pointer to native code instead of raising an exception in managed code.
  /// </summary>
  internal static HandleRef getCPtr(spDoubleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native deletion needs disposing to be true and swigCMemOwn to be set; otherwise only
  /// base.Dispose runs. Ownership is cleared before the delete call, so a repeated Dispose skips
  /// the delete and only calls the base again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock spans both this class's release and the base release, on the same collection that
    // owned wrappers are added to.
    lock(IPelretor.swigObjectsOwned)
    {

    if(disposing) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spDoubleArray(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and hidden with new, so the class name used in the call picks which native check runs.
  /// </summary>
  public static new bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spDoubleArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created as owned before the exception check. It is added to
  /// IPelretor.swigObjectsOwned and returned only if no native error is pending.
  /// </summary>
  public static new spDoubleArray SafeCast(spObject other) {
    spDoubleArray ret = new spDoubleArray(PelretorPINVOKE.spDoubleArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Takes a float, not a double, so a caller's double must first be narrowed to float. SetItem
  /// accepts a full double.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spDoubleArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns float even though the array stores doubles, so the result has float precision. GetItem
  /// returns the full double.
  /// </summary>
  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spDoubleArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is typed as spArray rather than spDoubleArray, and it is owned and tracked. copyData
  /// is forwarded unchanged to native code.
  /// </summary>
  public new spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spDoubleArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null indexArray becomes a zero pointer through spRidArray.getCPtr. The resulting copy is
  /// owned and tracked like NewCopy's.
  /// </summary>
  public new spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spDoubleArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spDoubleArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source or idtable becomes a zero pointer. startId reaches native code unchecked.
  /// </summary>
  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spDoubleArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spDoubleArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spDoubleArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spDoubleArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spDoubleArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spDoubleArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spDoubleArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spDoubleArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spDoubleArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spDoubleArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spDoubleArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int returned by native code is cast to EBaseTypes without validation. An unnamed value
  /// converts silently, because C# enum casts never throw.
  /// </summary>
  public EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spDoubleArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spDoubleArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start and count are not checked here. Any failure that native code records for them comes back
  /// as the rethrown pending exception.
  /// </summary>
  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spDoubleArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spDoubleArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spDoubleArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Neither start id nor count is bounds-checked in managed code. Errors surface only if native
  /// code records a pending exception.
  /// </summary>
  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spDoubleArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spDoubleArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spDoubleArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An overload, not an override of object.Equals. Equals(object) and == keep reference semantics
  /// and never call this native comparison.
  /// </summary>
  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spDoubleArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItem(double value) {
    PelretorPINVOKE.spDoubleArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, double value) {
    PelretorPINVOKE.spDoubleArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetItem(int id) {
    double ret = PelretorPINVOKE.spDoubleArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tuple is passed as a double[] with no length argument, so native code decides how many
  /// values it reads. A null array is passed on as given.
  /// </summary>
  public void AddTuple(double[] tuple_doubleInputDataPtr) {
    PelretorPINVOKE.spDoubleArray_AddTuple(swigCPtr, tuple_doubleInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, double[] tuple_doubleInputDataPtr) {
    PelretorPINVOKE.spDoubleArray_SetTuple(swigCPtr, id, tuple_doubleInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned spDoubleData is marked owned. Unlike NewCopy's result, it is not added to
  /// IPelretor.swigObjectsOwned.
  /// </summary>
  public spDoubleData GetTuple(int id) {
    spDoubleData ret = new spDoubleData(PelretorPINVOKE.spDoubleArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned but untracked, as with GetTuple. The wrapper exists before the pending-exception check,
  /// so on error it is dropped without being returned.
  /// </summary>
  public spDoubleData GetData() {
    spDoubleData ret = new spDoubleData(PelretorPINVOKE.spDoubleArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// start_tuple_id and tuple_count are forwarded as given. The returned data object follows the
  /// same owned-but-untracked rule as GetData.
  /// </summary>
  public spDoubleData GetDataRange(int start_tuple_id, uint tuple_count) {
    spDoubleData ret = new spDoubleData(PelretorPINVOKE.spDoubleArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// source_item_count is forwarded separately from the array and is not compared with the array's
  /// Length here.
  /// </summary>
  public void SetData(double[] source_items_doubleInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spDoubleArray_SetData(swigCPtr, source_items_doubleInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The start tuple, the array and the item count all pass through unchecked. Only native code
  /// relates the count to the tuple range.
  /// </summary>
  public void SetDataRange(int start_tuple_id, double[] source_items_doubleInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spDoubleArray_SetDataRange(swigCPtr, start_tuple_id, source_items_doubleInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw pointer is forwarded unchanged, so the memory it points to must stay valid and pinned
  /// until the call returns. The tuple count and both strides are passed through without checks.
  /// </summary>
  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spDoubleArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
