/*
 * Gives managed code a handle on a native array of unsigned bytes, which can be sized, read and
 * written item by item, tuple by tuple or in ranges, copied, compared, and filled from managed
 * arrays or from raw memory. Each public method hands swigCPtr and its arguments to a matching
 * PelretorPINVOKE entry point. It then asks SWIGPendingException whether the native call left an
 * error and throws it if so. Wrappers built around newly returned native objects are marked as
 * owners. SafeCast and the copy methods also add them to IPelretor.swigObjectsOwned, the
 * collection Dispose locks on.
 */
namespace Pelretor {

public class spUnsignedCharArray : spValueArray {
  /// <summary>
  /// Handle to the native array as this type sees it, kept separate from the upcast handle held by
  /// the base class; Dispose replaces it with a zero handle once the native object is deleted.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by spUnsignedCharArray_SWIGUpcast, while this
  /// class keeps the pointer exactly as given, so each level passes native code the pointer form
  /// its own entry points take; cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  internal spUnsignedCharArray(System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUnsignedCharArray_SWIGUpcast(cPtr), cMemoryOwn) {
    // Pairing the pointer with this keeps the wrapper reachable while a native call that received
    // the handle is still running.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(spUnsignedCharArray obj) {
    // A null wrapper maps to a zero handle, which lets callers pass null into native entry points
    // that take this type.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Disposal holds the lock on IPelretor.swigObjectsOwned, so it cannot overlap any other code
    // that locks that collection.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        // Only an explicit dispose of an owning wrapper deletes the native array. The ownership
        // flag is cleared before the delete so a repeated Dispose does nothing here, and the
        // handle is zeroed so any later call passes a null pointer rather than the freed address.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != System.IntPtr.Zero) PelretorPINVOKE.delete_spUnsignedCharArray(swigCPtr);
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
      // Runs whether or not anything was deleted above, still inside the lock.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spUnsignedCharArray_IsClassA(type);
    // The native result is read first and dropped if an error is pending, so the caller gets the
    // exception instead of the value; every method below checks the same way right after its call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spUnsignedCharArray SafeCast(spObject other) {
    // The result owns its native object, so disposing it deletes that object. It is registered in
    // IPelretor.swigObjectsOwned only after the pending check passes, so a failed cast throws
    // without leaving an entry behind.
    spUnsignedCharArray ret = new spUnsignedCharArray(PelretorPINVOKE.spUnsignedCharArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Takes the same int item id as SetItem, but the value crosses to native code as a float instead
  /// of a byte.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spUnsignedCharArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spUnsignedCharArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spArray NewCopy(bool copyData) {
    // The copy is wrapped as the base spArray rather than as spUnsignedCharArray. Like SafeCast's
    // result, it is an owner added to IPelretor.swigObjectsOwned.
    spArray ret = new spArray(PelretorPINVOKE.spUnsignedCharArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spArray NewPackedCopy(spRidArray indexArray) {
    // A null indexArray reaches native code as a zero pointer through spRidArray.getCPtr.
    spArray ret = new spArray(PelretorPINVOKE.spUnsignedCharArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spUnsignedCharArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    // Both source and idtable go through getCPtr, so either one reaches native code as a zero
    // pointer when it is null.
    PelretorPINVOKE.spUnsignedCharArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spUnsignedCharArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spUnsignedCharArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spUnsignedCharArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spUnsignedCharArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spUnsignedCharArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spUnsignedCharArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spUnsignedCharArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spUnsignedCharArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spUnsignedCharArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spUnsignedCharArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EBaseTypes GetBaseType() {
    // The integer from native code is cast to EBaseTypes without a range check, so a value
    // matching no named member still comes back as that number.
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spUnsignedCharArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spUnsignedCharArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spUnsignedCharArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spUnsignedCharArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spUnsignedCharArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spUnsignedCharArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spUnsignedCharArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spUnsignedCharArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes spArray and does not override object.Equals, so a call whose argument is
  /// typed as object binds to object.Equals instead of this native comparison.
  /// </summary>
  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spUnsignedCharArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItem(byte value) {
    PelretorPINVOKE.spUnsignedCharArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, byte value) {
    PelretorPINVOKE.spUnsignedCharArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte GetItem(int id) {
    byte ret = PelretorPINVOKE.spUnsignedCharArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddTuple(byte[] tuple_ucharInputDataPtr) {
    PelretorPINVOKE.spUnsignedCharArray_AddTuple(swigCPtr, tuple_ucharInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, byte[] tuple_ucharInputDataPtr) {
    PelretorPINVOKE.spUnsignedCharArray_SetTuple(swigCPtr, id, tuple_ucharInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spUnsignedCharData GetTuple(int id) {
    // The returned data wrapper is marked as owner but, unlike SafeCast and the copy methods, is
    // not added to IPelretor.swigObjectsOwned; GetData and GetDataRange do the same.
    spUnsignedCharData ret = new spUnsignedCharData(PelretorPINVOKE.spUnsignedCharArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spUnsignedCharData GetData() {
    spUnsignedCharData ret = new spUnsignedCharData(PelretorPINVOKE.spUnsignedCharArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spUnsignedCharData GetDataRange(int start_tuple_id, uint tuple_count) {
    spUnsignedCharData ret = new spUnsignedCharData(PelretorPINVOKE.spUnsignedCharArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetData(byte[] source_items_ucharInputDataPtr, uint source_item_count) {
    // source_item_count travels separately from the array and is passed unchanged, so the wrapper
    // does not take the count from the array's Length.
    PelretorPINVOKE.spUnsignedCharArray_SetData(swigCPtr, source_items_ucharInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataRange(int start_tuple_id, byte[] source_items_ucharInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spUnsignedCharArray_SetDataRange(swigCPtr, start_tuple_id, source_items_ucharInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataFromMemoryPtr(System.IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    // The pointer goes through untouched together with the tuple count and both strides, so the
    // memory it points to must stay valid, and pinned if it is managed memory, until the call
    // returns.
    PelretorPINVOKE.spUnsignedCharArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
