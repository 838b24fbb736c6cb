/*
 * Wraps two native unsigned-integer array objects, one read and written as 32-bit values and one
 * as 16-bit values, behind managed classes that forward every public call to a matching
 * PelretorPINVOKE entry point. Each wrapper keeps its own HandleRef to the native object, while
 * the spValueArray base receives an upcast pointer, and getCPtr turns a wrapper, or null, into the
 * handle that other wrappers pass across. After each native call the shared SWIGPendingException
 * slot is checked, and any error recorded there is rethrown in managed code before a result is
 * returned. Objects created by SafeCast, NewCopy and NewPackedCopy are added to
 * IPelretor.swigObjectsOwned, the same set Dispose locks while it releases native memory.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// Managed view of a native array whose items are read and written as uint; every member hands
  /// the actual work to native code, and the only field this class adds is the handle.
  /// </summary>
  public class spUnsignedLongArray : spValueArray {
  /// <summary>
  /// Handle to the native object as this derived type; once Dispose has deleted the native object
  /// it is replaced by a zero handle, so later calls pass a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Receives an existing native pointer and allocates nothing itself. The base constructor gets
  /// the pointer converted by the upcast entry point, while this class stores the unconverted one,
  /// so the two handles may hold different addresses for the same object; cMemoryOwn decides
  /// whether Dispose deletes it.
  /// </summary>
  internal spUnsignedLongArray(System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUnsignedLongArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, or a HandleRef to IntPtr.Zero for null, so a null argument reaches
  /// native code as a zero pointer instead of throwing here; how that zero pointer is treated is
  /// decided on the native side.
  /// </summary>
  internal static HandleRef getCPtr(spUnsignedLongArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native array when the managed side owns it and is being disposed explicitly; with
  /// disposing false this override deletes nothing and only passes the call on to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks the shared ownership set, so disposals of wrappers that lock the same set run one at a
    // time.
    lock(IPelretor.swigObjectsOwned) 
    {
      if(disposing && swigCMemOwn)
      {
          // Ownership is cleared before the delete call, so a second Dispose sees false and cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spUnsignedLongArray(swigCPtr);
          // Resetting to a zero handle means later calls on this wrapper pass a zero pointer
          // instead of the address of freed memory.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not anything was deleted above, and inside the lock, so the base cleanup
      // also happens under the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query answered entirely by native code from the given type name string; no instance is
  /// needed.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spUnsignedLongArray_IsClassA(type);
    // The native call may leave an error in the shared pending slot instead of returning a failure
    // value; checking it right after the call turns that error into a managed exception before ret
    // is returned.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns, with ownership set to true. If the
  /// pending-exception check throws, the wrapper just built is never added to the owned set;
  /// otherwise it is registered there before being returned.
  /// </summary>
  public static spUnsignedLongArray SafeCast(spObject other) {
    spUnsignedLongArray ret = new spUnsignedLongArray(PelretorPINVOKE.spUnsignedLongArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    if (ret != null) { IPelretor.swigObjectsOwned.Add(ret); }
    return ret;
  }

  /// <summary>
  /// Writes a float into an integer array; the conversion from float to the stored item type
  /// happens in native code, not in this wrapper.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spUnsignedLongArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spUnsignedLongArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is typed as the general spArray, not as this class, and is registered in the owned
  /// set like SafeCast's result; copyData is forwarded unchanged.
  /// </summary>
  public spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spUnsignedLongArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    if (ret != null) { IPelretor.swigObjectsOwned.Add(ret); }
    return ret;
  }

  /// <summary>
  /// The index array is passed by handle, so a null indexArray reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spUnsignedLongArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    if (ret != null) { IPelretor.swigObjectsOwned.Add(ret); }
    return ret;
  }

  /// <summary>
  /// Unlike NewCopy, writes into this existing object instead of returning a new wrapper, so no
  /// ownership registration is involved.
  /// </summary>
  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spUnsignedLongArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// startId is a signed int while counts elsewhere are uint; the wrapper does no range checks, so
  /// a negative id or an out-of-range table entry is left to native code.
  /// </summary>
  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spUnsignedLongArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spUnsignedLongArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spUnsignedLongArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spUnsignedLongArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spUnsignedLongArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike GetItemCount, this returns a signed int, so whatever the native side reports is passed
  /// back without conversion to an unsigned range.
  /// </summary>
  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spUnsignedLongArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spUnsignedLongArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spUnsignedLongArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spUnsignedLongArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spUnsignedLongArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spUnsignedLongArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to EBaseTypes; C# permits this cast for any integer, so a
  /// value with no named member still comes back as an EBaseTypes value without error.
  /// </summary>
  public EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spUnsignedLongArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spUnsignedLongArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dest is passed by handle and filled by native code; this wrapper neither creates nor registers
  /// it.
  /// </summary>
  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spUnsignedLongArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spUnsignedLongArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int unchanged; the meaning of its sign is defined by native code.
  /// </summary>
  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spUnsignedLongArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spUnsignedLongArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spUnsignedLongArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spUnsignedLongArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is an overload, not an override of object.Equals, so it is chosen only when the
  /// argument's static type is spArray or a subclass; an argument typed only as object selects the
  /// inherited Equals(object) instead of this native comparison.
  /// </summary>
  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spUnsignedLongArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a uint, so the value range is 0 to 4294967295; a negative int variable cast with (uint)
  /// in an unchecked context wraps, for example -1 becomes 4294967295.
  /// </summary>
  public void AddItem(uint value) {
    PelretorPINVOKE.spUnsignedLongArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, uint value) {
    PelretorPINVOKE.spUnsignedLongArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItem(int id) {
    uint ret = PelretorPINVOKE.spUnsignedLongArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed array is marshaled as-is and its length is not passed, so the number of values
  /// native code reads from it is decided on the native side.
  /// </summary>
  public void AddTuple(uint[] tuple_ulongInputDataPtr) {
    PelretorPINVOKE.spUnsignedLongArray_AddTuple(swigCPtr, tuple_ulongInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, uint[] tuple_ulongInputDataPtr) {
    PelretorPINVOKE.spUnsignedLongArray_SetTuple(swigCPtr, id, tuple_ulongInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned data wrapper is created with ownership set to true but, unlike NewCopy's result,
  /// is not added to IPelretor.swigObjectsOwned here.
  /// </summary>
  public spUnsignedLongData GetTuple(int id) {
    spUnsignedLongData ret = new spUnsignedLongData(PelretorPINVOKE.spUnsignedLongArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership handling as GetTuple, applied to the whole array's data.
  /// </summary>
  public spUnsignedLongData GetData() {
    spUnsignedLongData ret = new spUnsignedLongData(PelretorPINVOKE.spUnsignedLongArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spUnsignedLongData GetDataRange(int start_tuple_id, uint tuple_count) {
    spUnsignedLongData ret = new spUnsignedLongData(PelretorPINVOKE.spUnsignedLongArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// source_item_count is passed separately from the array and is not compared with its Length in
  /// the wrapper, so the caller keeps the two consistent, for example a 6-element array with count
  /// 6.
  /// </summary>
  public void SetData(uint[] source_items_ulongInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spUnsignedLongArray_SetData(swigCPtr, source_items_ulongInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataRange(int start_tuple_id, uint[] source_items_ulongInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spUnsignedLongArray_SetDataRange(swigCPtr, start_tuple_id, source_items_ulongInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a raw address and strides straight to native code; the memory it points to must stay
  /// valid and unmoved until this call returns, since nothing here pins or copies it.
  /// </summary>
  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spUnsignedLongArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// Same wrapper shape as spUnsignedLongArray, but items are read and written as ushort, and each
  /// call targets the spUnsignedShortArray entry points, including its own upcast and delete
  /// functions.
  /// </summary>
  public class spUnsignedShortArray : spValueArray {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in the 32-bit class, the base receives the upcast pointer and this class keeps the
  /// unconverted one.
  /// </summary>
  internal spUnsignedShortArray(System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUnsignedShortArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spUnsignedShortArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through delete_spUnsignedShortArray and follows the same order as the 32-bit class:
  /// clear ownership, delete, zero the handle, then call the base, all under the shared lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) 
    {
      if(disposing && swigCMemOwn)
      {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spUnsignedShortArray(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spUnsignedShortArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper and registers it in the owned set, so two SafeCast calls on the
  /// same object give two separate managed wrappers.
  /// </summary>
  public static spUnsignedShortArray SafeCast(spObject other) {
    spUnsignedShortArray ret = new spUnsignedShortArray(PelretorPINVOKE.spUnsignedShortArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    if (ret != null) { IPelretor.swigObjectsOwned.Add(ret); }
    return ret;
  }

  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spUnsignedShortArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spUnsignedShortArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a general spArray wrapper, not an spUnsignedShortArray, and registers it as owned.
  /// </summary>
  public spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spUnsignedShortArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    if (ret != null) { IPelretor.swigObjectsOwned.Add(ret); }
    return ret;
  }

  public spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spUnsignedShortArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    if (ret != null) { IPelretor.swigObjectsOwned.Add(ret); }
    return ret;
  }

  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spUnsignedShortArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spUnsignedShortArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spUnsignedShortArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spUnsignedShortArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spUnsignedShortArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spUnsignedShortArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spUnsignedShortArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spUnsignedShortArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spUnsignedShortArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spUnsignedShortArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spUnsignedShortArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spUnsignedShortArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unchecked enum cast as in the 32-bit class.
  /// </summary>
  public EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spUnsignedShortArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spUnsignedShortArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spUnsignedShortArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spUnsignedShortArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spUnsignedShortArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spUnsignedShortArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spUnsignedShortArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spUnsignedShortArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spUnsignedShortArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is ushort, so only 0 to 65535 fit; an int such as 70000 needs an explicit cast
  /// and, when unchecked, wraps to 4464 (70000 minus 65536).
  /// </summary>
  public void AddItem(ushort value) {
    PelretorPINVOKE.spUnsignedShortArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, ushort value) {
    PelretorPINVOKE.spUnsignedShortArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort GetItem(int id) {
    ushort ret = PelretorPINVOKE.spUnsignedShortArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a ushort array, so a tuple built from int or uint values must be converted first; as in
  /// the 32-bit class, the length is not passed to native code.
  /// </summary>
  public void AddTuple(ushort[] tuple_ushortInputDataPtr) {
    PelretorPINVOKE.spUnsignedShortArray_AddTuple(swigCPtr, tuple_ushortInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTuple(int id, ushort[] tuple_ushortInputDataPtr) {
    PelretorPINVOKE.spUnsignedShortArray_SetTuple(swigCPtr, id, tuple_ushortInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The data wrapper is marked as owning its native memory but is not registered in the owned set,
  /// matching GetTuple in the 32-bit class.
  /// </summary>
  public spUnsignedShortData GetTuple(int id) {
    spUnsignedShortData ret = new spUnsignedShortData(PelretorPINVOKE.spUnsignedShortArray_GetTuple(swigCPtr, id), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spUnsignedShortData GetData() {
    spUnsignedShortData ret = new spUnsignedShortData(PelretorPINVOKE.spUnsignedShortArray_GetData(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spUnsignedShortData GetDataRange(int start_tuple_id, uint tuple_count) {
    spUnsignedShortData ret = new spUnsignedShortData(PelretorPINVOKE.spUnsignedShortArray_GetDataRange(swigCPtr, start_tuple_id, tuple_count), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the 32-bit SetData, the count is passed as given and is not checked against the
  /// array's Length here.
  /// </summary>
  public void SetData(ushort[] source_items_ushortInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spUnsignedShortArray_SetData(swigCPtr, source_items_ushortInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDataRange(int start_tuple_id, ushort[] source_items_ushortInputDataPtr, uint source_item_count) {
    PelretorPINVOKE.spUnsignedShortArray_SetDataRange(swigCPtr, start_tuple_id, source_items_ushortInputDataPtr, source_item_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pass-through as the 32-bit version; the IntPtr is never dereferenced in managed code, so
  /// a zero or stale address is only noticed, if at all, by native code.
  /// </summary>
  public void SetDataFromMemoryPtr(IntPtr mem_area_voidInputDataPtr, uint source_tuple_count, uint item_stride, uint tuple_stride) {
    PelretorPINVOKE.spUnsignedShortArray_SetDataFromMemoryPtr(swigCPtr, mem_area_voidInputDataPtr, source_tuple_count, item_stride, tuple_stride);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
