/*
 * Wraps one native character array so managed code can use it. Each public method passes this
 * wrapper's handle and its arguments to a matching PelretorPINVOKE entry point. It then checks
 * PelretorPINVOKE.SWIGPendingException and rethrows any error that native code recorded before
 * returning. Two handles exist: the upcast pointer held by spValueArray, and this class's own
 * swigCPtr, which Dispose deletes only when the wrapper owns it. SafeCast, NewCopy and
 * NewPackedCopy wrap their native results as owned and add them to IPelretor.swigObjectsOwned, the
 * collection that Dispose locks on.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spCharArray : spValueArray {
  /// <summary>
  /// Typed handle to the native array. HandleRef keeps this wrapper from being collected while a
  /// native call that uses it is still running. It is reset to a zero handle after the native
  /// object is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by spCharArray_SWIGUpcast, while swigCPtr keeps
  /// the pointer as given. Because the two may differ, this class's own entry points are always
  /// called with swigCPtr. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spCharArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spCharArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a handle holding IntPtr.Zero. Methods that take an array argument
  /// therefore send a null pointer to native code instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(spCharArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletion happens only when disposing is true and the wrapper owns the memory; when disposing
  /// is false, only base.Dispose runs. Example: the first call with ownership set clears
  /// swigCMemOwn, deletes the native array and zeroes swigCPtr. A second call finds swigCMemOwn
  /// false and goes straight to base.Dispose, so the array is never deleted twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock covers both this class's release and the base class's release.
    lock(IPelretor.swigObjectsOwned)
    {

    if(disposing) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spCharArray(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and marked new, so the version that runs depends on the class name written in the call,
  /// not on any instance.
  /// </summary>
  public static new bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spCharArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped as owned. It is recorded in IPelretor.swigObjectsOwned only after
  /// the pending-exception check passes. If native code reported an error, the wrapper is still
  /// constructed but is neither recorded nor returned.
  /// </summary>
  public static new spCharArray SafeCast(spObject other) {
    spCharArray ret = new spCharArray(PelretorPINVOKE.spCharArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Values cross the boundary as float in both directions, whatever the element type. AddItem,
  /// SetItem and GetItem work with char directly.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spCharArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spCharArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back typed as spArray, not spCharArray, and is marked owned and tracked.
  /// copyData is passed to native code unchanged.
  /// </summary>
  public new spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spCharArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null indexArray reaches native code as a zero pointer through spRidArray.getCPtr. The result
  /// is owned and tracked, the same as NewCopy's.
  /// </summary>
  public new spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spCharArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spCharArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source or idtable is sent as a zero pointer. startId is forwarded without any check
  /// here.
  /// </summary>
  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spCharArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spCharArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spCharArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spCharArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spCharArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spCharArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spCharArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spCharArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spCharArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spCharArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spCharArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast to EBaseTypes without validation. A C# enum cast accepts a value
  /// that has no named member, so no exception arises here.
  /// </summary>
  public EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spCharArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spCharArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start and count are forwarded unchecked. Any error that native code reports for them surfaces
  /// as the exception thrown after the call.
  /// </summary>
  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spCharArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spCharArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spCharArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both start ids and count go to native code unchecked. Range problems appear only as a rethrown
  /// pending exception, if native code records one.
  /// </summary>
  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spCharArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spCharArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spCharArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overloads object.Equals rather than overriding it. Calls that resolve to Equals(object),
  /// and the == operator, never reach this native comparison.
  /// </summary>
  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spCharArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItem(char value) {
    PelretorPINVOKE.spCharArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, char value) {
    PelretorPINVOKE.spCharArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public char GetItem(int id) {
    char ret = PelretorPINVOKE.spCharArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tuple's characters travel as a string with no length alongside it, so native code decides
  /// how many it reads.
  /// </summary>
  public void AddTuple(string tuple_charInputDataPtr) {
    PelretorPINVOKE.spCharArray_AddTuple(swigCPtr, tuple_charInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, string tuple_charInputDataPtr) {
    PelretorPINVOKE.spCharArray_SetTuple(swigCPtr, id, tuple_charInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned spCharData is marked owned. Unlike the results of NewCopy and SafeCast, it is not
  /// added to IPelretor.swigObjectsOwned.
  /// </summary>
  public spCharData GetTuple(int id) {
    spCharData ret = new spCharData(PelretorPINVOKE.spCharArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as GetTuple: owned but untracked, and wrapped before the pending-exception
  /// check.
  /// </summary>
  public spCharData GetData() {
    spCharData ret = new spCharData(PelretorPINVOKE.spCharArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spCharData GetDataRange(int start_tuple_id, uint tuple_count) {
    spCharData ret = new spCharData(PelretorPINVOKE.spCharArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count travels separately from the string and is not compared with the string's length
  /// here.
  /// </summary>
  public void SetData(string source_items_charInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spCharArray_SetData(swigCPtr, source_items_charInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start_tuple_id, the string and the item count are forwarded as given. Only native code relates
  /// the count to the tuple range.
  /// </summary>
  public void SetDataRange(int start_tuple_id, string source_items_charInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spCharArray_SetDataRange(swigCPtr, start_tuple_id, source_items_charInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IntPtr is passed unchanged, so the memory it points to must stay valid and unmoved for the
  /// whole call. The tuple count and both strides are forwarded without checks.
  /// </summary>
  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spCharArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
