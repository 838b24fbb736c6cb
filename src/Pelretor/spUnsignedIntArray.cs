/*
 * Exposes a native array of unsigned 32-bit integers to managed code. Callers can size it, get and
 * set single items or whole tuples, copy, extract, append and compare against other arrays, and
 * load it from uint arrays or a raw memory pointer. Every public member forwards swigCPtr and its
 * arguments to a spUnsignedIntArray_ entry point on PelretorPINVOKE and then rethrows any
 * exception SWIGPendingException holds. Ownership is tracked with swigCMemOwn. Objects returned by
 * SafeCast, NewCopy and NewPackedCopy are both owned and placed in IPelretor.swigObjectsOwned, the
 * object Dispose locks.
 */
namespace Pelretor {

public class spUnsignedIntArray : spValueArray {
  /// <summary>
  /// Typed native handle used by every call in this class, while the base class holds the upcast
  /// form separately; only Dispose replaces this one, with a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// spUnsignedIntArray_SWIGUpcast converts the pointer for the base class while swigCPtr keeps the
  /// original, so calls here and in the base each use their own form. With cMemoryOwn false the
  /// wrapper only borrows the native array, and this class's Dispose skips the delete.
  /// </summary>
  internal spUnsignedIntArray(System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUnsignedIntArray_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper so the wrapper stays alive for the length of
    // each native call that uses it.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(spUnsignedIntArray obj) {
    // Null wrappers become a zero handle instead of throwing, so native functions receive a null
    // pointer for a missing argument.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Every disposal runs under the lock on IPelretor.swigObjectsOwned, serializing it with other
    // code that locks that collection.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        // Deletes the native array only when disposing explicitly and owning it. Clearing
        // swigCMemOwn first means a second Dispose skips this block, and zeroing swigCPtr
        // afterwards keeps later calls from passing the freed address.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != System.IntPtr.Zero) PelretorPINVOKE.delete_spUnsignedIntArray(swigCPtr);
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
      // base.Dispose is reached on every path, including when disposing is false or nothing was
      // owned.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spUnsignedIntArray_IsClassA(type);
    // If the native call failed, the returned bool is dropped and the pending exception is thrown
    // instead; the members below all use this check.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spUnsignedIntArray SafeCast(spObject other) {
    // Wrapped with ownership and registered only after the error check, so a throwing cast adds
    // nothing to IPelretor.swigObjectsOwned. A successful cast leaves the caller holding an owner
    // whose Dispose deletes the native object.
    spUnsignedIntArray ret = new spUnsignedIntArray(PelretorPINVOKE.spUnsignedIntArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Item ids here match SetItem and GetItem, but the value is a float, not a uint.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spUnsignedIntArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spUnsignedIntArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spArray NewCopy(bool copyData) {
    // The result is typed as spArray, not spUnsignedIntArray, and is registered as an owned object
    // just as SafeCast's result is.
    spArray ret = new spArray(PelretorPINVOKE.spUnsignedIntArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spArray NewPackedCopy(spRidArray indexArray) {
    // indexArray may be null; spRidArray.getCPtr turns it into a zero pointer for native code.
    spArray ret = new spArray(PelretorPINVOKE.spUnsignedIntArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(spArray source) {
    // A null source becomes a zero pointer through spArray.getCPtr, and the native call decides
    // what that means.
    PelretorPINVOKE.spUnsignedIntArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spUnsignedIntArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spUnsignedIntArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spUnsignedIntArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spUnsignedIntArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spUnsignedIntArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spUnsignedIntArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spUnsignedIntArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spUnsignedIntArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spUnsignedIntArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spUnsignedIntArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spUnsignedIntArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EBaseTypes GetBaseType() {
    // The native integer is cast straight to EBaseTypes, and C# does not check that it names a
    // defined member.
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spUnsignedIntArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spUnsignedIntArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spUnsignedIntArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spUnsignedIntArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spUnsignedIntArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spUnsignedIntArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spUnsignedIntArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spUnsignedIntArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An overload, not an override of object.Equals, so it is chosen only when the argument's static
  /// type is spArray or derives from it; an object-typed argument goes to object.Equals.
  /// </summary>
  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spUnsignedIntArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItem(uint value) {
    PelretorPINVOKE.spUnsignedIntArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, uint value) {
    PelretorPINVOKE.spUnsignedIntArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItem(int id) {
    uint ret = PelretorPINVOKE.spUnsignedIntArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddTuple(uint[] tuple_uintInputDataPtr) {
    PelretorPINVOKE.spUnsignedIntArray_AddTuple(swigCPtr, tuple_uintInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, uint[] tuple_uintInputDataPtr) {
    PelretorPINVOKE.spUnsignedIntArray_SetTuple(swigCPtr, id, tuple_uintInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spUnsignedIntData GetTuple(int id) {
    // GetTuple, GetData and GetDataRange wrap their results as owners without adding them to
    // IPelretor.swigObjectsOwned, unlike SafeCast and the copy methods.
    spUnsignedIntData ret = new spUnsignedIntData(PelretorPINVOKE.spUnsignedIntArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spUnsignedIntData GetData() {
    spUnsignedIntData ret = new spUnsignedIntData(PelretorPINVOKE.spUnsignedIntArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spUnsignedIntData GetDataRange(int start_tuple_id, uint tuple_count) {
    spUnsignedIntData ret = new spUnsignedIntData(PelretorPINVOKE.spUnsignedIntArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetData(uint[] source_items_uintInputDataPtr, uint source_item_count) {
    // The item count is a separate argument passed unchanged and is not taken from the uint
    // array's Length.
    PelretorPINVOKE.spUnsignedIntArray_SetData(swigCPtr, source_items_uintInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataRange(int start_tuple_id, uint[] source_items_uintInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spUnsignedIntArray_SetDataRange(swigCPtr, start_tuple_id, source_items_uintInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataFromMemoryPtr(System.IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    // The raw pointer, tuple count and both strides pass through unchanged. The memory behind the
    // pointer has to remain valid, and pinned if it is managed, until the native call returns.
    PelretorPINVOKE.spUnsignedIntArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
