/*
 * Wraps a native integer index array so managed code can drive it through P/Invoke. Every public
 * method forwards its arguments and the stored native handle to a matching PelretorPINVOKE entry
 * point, then rethrows any exception the native layer left pending. The constructor hands an
 * upcast pointer to spValueArray and keeps the original pointer for its own calls, so the base and
 * derived wrappers reach the same native object through separate handles. SafeCast, NewCopy and
 * NewPackedCopy register their owning results in the shared IPelretor.swigObjectsOwned collection,
 * and Dispose locks that same collection while it frees native memory. Members are declared with
 * new rather than override, so which body runs depends on the static type of the reference.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spRidArray : spValueArray {
  /// <summary>
  /// Native pointer typed for this class. As a HandleRef it also keeps the wrapper reachable for
  /// the length of each P/Invoke call, so the wrapper cannot be collected while a call is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether it must delete the native object. The base receives the
  /// upcast pointer, while swigCPtr keeps the pointer as given, and only swigCPtr is passed to the
  /// spRidArray_* entry points below.
  /// </summary>
  internal spRidArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRidArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass arguments to native code. A null wrapper becomes a handle holding IntPtr.Zero
  /// instead of throwing, so null reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spRidArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs inside the lock that guards swigObjectsOwned, so freeing cannot interleave with other
  /// code that touches that collection under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Ownership is dropped before the delete, so a repeated call cannot delete twice. On the
          // first call the flag goes from true to false, the object is deleted and the handle is
          // zeroed; on a second call the flag is already false and this block is skipped.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spRidArray(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Reached whether or not disposing is true. When disposing is false, this override frees
      // nothing itself and only forwards to the base.
      base.Dispose(disposing);
    }
  }

  public static new bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRidArray_IsClassA(type);
    // Native errors are not thrown across the P/Invoke boundary. They are recorded as a pending
    // exception and rethrown here after the call returns, so a ret that was already set is
    // discarded.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership before the error check. On a pending exception the
  /// wrapper is built but never registered; on success it joins swigObjectsOwned.
  /// </summary>
  public static new spRidArray SafeCast(spObject other) {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spRidArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new  void SetRealItem(int id, float value) {
    PelretorPINVOKE.spRidArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spRidArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a base spArray wrapper rather than an spRidArray. The copy is owned by its wrapper and
  /// registered in swigObjectsOwned, like SafeCast's result.
  /// </summary>
  public new spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spRidArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// indexArray goes through getCPtr, so a null index array is passed as a zero handle.
  /// </summary>
  public new spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spRidArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new  void DeepCopy(spArray source) {
    PelretorPINVOKE.spRidArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// idtable is itself an spRidArray, so arrays of this type also act as lookup tables when other
  /// arrays are copied.
  /// </summary>
  public new  void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spRidArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new  void SetTupleSize(uint value) {
    PelretorPINVOKE.spRidArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spRidArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new  void SetItemCount(uint value) {
    PelretorPINVOKE.spRidArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetItemCount() {
    uint ret = PelretorPINVOKE.spRidArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ids are signed int while counts are uint, so computing one from the other needs an explicit
  /// cast.
  /// </summary>
  public new int GetMaxItemId() {
    int ret = PelretorPINVOKE.spRidArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new  void Clear() {
    PelretorPINVOKE.spRidArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool IsEmpty() {
    bool ret = PelretorPINVOKE.spRidArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new  void SetTupleCount(uint value) {
    PelretorPINVOKE.spRidArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spRidArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spRidArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new EBaseTypes GetBaseType() {
    // The native int is cast to EBaseTypes; a C# enum cast does not check that the value is a
    // defined member.
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spRidArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void AppendArray(spArray source) {
    PelretorPINVOKE.spRidArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spRidArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spRidArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spRidArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spRidArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetAlternativeName(string value) {
    PelretorPINVOKE.spRidArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new string GetAlternativeName() {
    string ret = PelretorPINVOKE.spRidArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base Equals(spArray) and leaves Equals(object) untouched. The comparison runs
  /// natively on the two handles.
  /// </summary>
  public new bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spRidArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void AddItem(int value) {
    PelretorPINVOKE.spRidArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetItem(int id, int value) {
    PelretorPINVOKE.spRidArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new int GetItem(int id) {
    int ret = PelretorPINVOKE.spRidArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed int[] is marshaled as given; this wrapper does not compare its length with
  /// GetTupleSize.
  /// </summary>
  public new void AddTuple(int[] tuple_ridInputDataPtr) {
    PelretorPINVOKE.spRidArray_AddTuple(swigCPtr, tuple_ridInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetTuple(int id, int[] tuple_ridInputDataPtr) {
    PelretorPINVOKE.spRidArray_SetTuple(swigCPtr, id, tuple_ridInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The spRidData wrapper is created owning (true) but, unlike the results of the copy methods, is
  /// not added to swigObjectsOwned.
  /// </summary>
  public new spRidData GetTuple(int id) {
    spRidData ret = new spRidData(PelretorPINVOKE.spRidArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new spRidData GetData() {
    spRidData ret = new spRidData(PelretorPINVOKE.spRidArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new spRidData GetDataRange(int start_tuple_id, uint tuple_count) {
    spRidData ret = new spRidData(PelretorPINVOKE.spRidArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// source_item_count travels separately from the array, and this wrapper does not check it
  /// against the array's Length.
  /// </summary>
  public new void SetData(int[] source_items_ridInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spRidArray_SetData(swigCPtr, source_items_ridInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetDataRange(int start_tuple_id, int[] source_items_ridInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spRidArray_SetDataRange(swigCPtr, start_tuple_id, source_items_ridInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw pointer and both strides go straight to native code. Nothing here pins or copies the
  /// memory, so the area must stay valid and readable for the whole call.
  /// </summary>
  public new void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spRidArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
