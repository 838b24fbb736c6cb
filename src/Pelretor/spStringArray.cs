/*
 * Wraps a native string array inside the spValueArray hierarchy, keeping its own native handle
 * beside the upcast handle held by the base class. Each method passes swigCPtr, and the handles of
 * any other wrappers, to the matching PelretorPINVOKE entry point. It then checks
 * PelretorPINVOKE.SWIGPendingException and throws any pending exception before returning, so a
 * native error reaches the caller as a managed exception instead of a value. Methods that return a
 * new wrapper mark it as owning its native memory and add it to IPelretor.swigObjectsOwned, and
 * Dispose locks that same collection while freeing the native array.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spStringArray : spValueArray {
  /// <summary>
  /// Handle to the native object typed as a string array, separate from the upcast pointer kept by
  /// the base; Dispose resets it to a zero handle after deletion.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by spStringArray_SWIGUpcast, while this class keeps
  /// the raw cPtr, so base-class calls and string-array calls each use the pointer of their own
  /// native type. cMemoryOwn decides whether Dispose deletes the native array.
  /// </summary>
  internal spStringArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spStringArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this array into native calls; a null wrapper becomes a zero handle
  /// instead of a NullReferenceException, so for example GetActiveSelectionSets(null) passes
  /// IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(spStringArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on IPelretor.swigObjectsOwned, the collection the factory methods add to.
  /// Native memory is freed only when disposing is true and this wrapper owns it. Clearing
  /// swigCMemOwn first makes a second Dispose skip deletion, and the zero-handle check keeps a null
  /// pointer from being deleted. The base Dispose runs on every path afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spStringArray(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static query answered by native code from the type name alone; no instance handle is involved.
  /// The new modifier hides the base version, so which one runs depends on the static type used in
  /// the call.
  /// </summary>
  public new static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spStringArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built with ownership set to true before the exception check. It is added to
  /// swigObjectsOwned only when no native exception is pending, so a failed cast throws and leaves
  /// nothing registered.
  /// </summary>
  public new static spStringArray SafeCast(spObject other) {
    spStringArray ret = new spStringArray(PelretorPINVOKE.spStringArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Item ids are passed as int while counts are passed as uint; this side makes no range check, so
  /// the native code handles any out-of-range id.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spStringArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float ret = PelretorPINVOKE.spStringArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back typed as the general spArray, not as spStringArray, so string access needs
  /// a cast such as SafeCast. The caller gets an owning wrapper that is already registered in
  /// swigObjectsOwned.
  /// </summary>
  public new spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spStringArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// indexArray goes through spRidArray.getCPtr, so a null index array reaches native code as a
  /// zero handle.
  /// </summary>
  public new spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spStringArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new void DeepCopy(spArray source) {
    PelretorPINVOKE.spStringArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spStringArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tuple size, item count and tuple count cross the boundary as uint, while GetMaxItemId and
  /// GetMaxTupleId return int.
  /// </summary>
  public new void SetTupleSize(uint value) {
    PelretorPINVOKE.spStringArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spStringArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void SetItemCount(uint value) {
    PelretorPINVOKE.spStringArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetItemCount() {
    uint ret = PelretorPINVOKE.spStringArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new int GetMaxItemId() {
    int ret = PelretorPINVOKE.spStringArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void Clear() {
    PelretorPINVOKE.spStringArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool IsEmpty() {
    bool ret = PelretorPINVOKE.spStringArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void SetTupleCount(uint value) {
    PelretorPINVOKE.spStringArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spStringArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spStringArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast directly to EBaseTypes; nothing checks that it names a defined member.
  /// </summary>
  public new EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spStringArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void AppendArray(spArray source) {
    PelretorPINVOKE.spStringArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ranges are given as an int start id plus a uint count and are forwarded without any check on
  /// this side.
  /// </summary>
  public new void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spStringArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spStringArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spStringArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spStringArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void SetAlternativeName(string value) {
    PelretorPINVOKE.spStringArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new string GetAlternativeName() {
    string ret = PelretorPINVOKE.spStringArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes spArray and is bound at compile time; it does not override object.Equals
  /// or GetHashCode, so hash-based collections do not use it.
  /// </summary>
  public new bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spStringArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItem(string value) {
    PelretorPINVOKE.spStringArray_AddItem(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(int id, string value) {
    PelretorPINVOKE.spStringArray_SetItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If an error is pending, the marshalled string is discarded and the exception is thrown
  /// instead.
  /// </summary>
  public string GetItem(int id) {
    string ret = PelretorPINVOKE.spStringArray_GetItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
