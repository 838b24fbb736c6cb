/*
 * Wraps a native value array for managed callers. Each method forwards to a matching
 * PelretorPINVOKE entry point with the stored handle, then checks SWIGPendingException and throws
 * any pending native error before returning. The constructor hands an upcast pointer to spArray
 * while keeping its own handle, so the base and this class reach the same native object through
 * two handles. Methods that create native arrays wrap them as owning spArray objects and register
 * them in IPelretor.swigObjectsOwned, the same collection Dispose locks on.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {
public class spValueArray : global::Pelretor.spArray {
  /// <summary>
  /// Raw handle to the native object as this type. The HandleRef holds this wrapper, so the wrapper
  /// stays reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by spValueArray_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spValueArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spValueArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null through to a native call sends a null
  /// pointer rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(spValueArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on swigObjectsOwned, so disposals that take the same lock run one at a
  /// time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose skips deleting again, and
          // base.Dispose below sees the flag already false.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spValueArray(swigCPtr);
          // Zeroing the handle makes later calls on this wrapper pass a null pointer rather than
          // the freed one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Always reached, even when this wrapper did not own the native memory or disposing is
      // false.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool returnValue = PelretorPINVOKE.spValueArray_IsClassA(type);
    // Rethrows an error recorded during the native call. The same check follows every
    // PelretorPINVOKE call in the class, so any method added here must repeat it before using a
    // returned value.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public static spValueArray SafeCast(global::Pelretor.spObject other) {
    // The result is wrapped with ownership before the pending check. Only a call with no pending
    // error reaches the registration in swigObjectsOwned.
    spValueArray ret = new spValueArray(PelretorPINVOKE.spValueArray_SafeCast(global::Pelretor.spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The copy comes back typed as a plain spArray that owns its native memory, not as spValueArray.
  /// copyData is forwarded unchanged.
  /// </summary>
  public global::Pelretor.spArray NewCopy(bool copyData) {
    global::Pelretor.spArray ret = new global::Pelretor.spArray(PelretorPINVOKE.spValueArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public global::Pelretor.spArray NewPackedCopy(global::Pelretor.spRidArray indexArray) {
    // A null indexArray becomes a zero pointer through spRidArray.getCPtr rather than a managed
    // exception.
    global::Pelretor.spArray ret = new global::Pelretor.spArray(PelretorPINVOKE.spValueArray_NewPackedCopy(swigCPtr, global::Pelretor.spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void DeepCopy(global::Pelretor.spArray source) {
    PelretorPINVOKE.spValueArray_DeepCopy(swigCPtr, global::Pelretor.spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCopy(global::Pelretor.spArray source, global::Pelretor.spRidArray idtable, int startId) {
    // The id table and startId are forwarded unchanged, with no range check on the managed side.
    PelretorPINVOKE.spValueArray_IndexedCopy(swigCPtr, global::Pelretor.spArray.getCPtr(source), global::Pelretor.spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    // Setters like this one forward the value unchecked, so zero or very large sizes and counts
    // are judged only by the native side.
    PelretorPINVOKE.spValueArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint returnValue = PelretorPINVOKE.spValueArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void SetItemCount(uint value) {
    PelretorPINVOKE.spValueArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint returnValue = PelretorPINVOKE.spValueArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Ids come back as signed int while counts are uint, so the two are not directly interchangeable
  /// without a cast.
  /// </summary>
  public int GetMaxItemId() {
    int returnValue = PelretorPINVOKE.spValueArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void Clear() {
    PelretorPINVOKE.spValueArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool returnValue = PelretorPINVOKE.spValueArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spValueArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint returnValue = PelretorPINVOKE.spValueArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int GetMaxTupleId() {
    int returnValue = PelretorPINVOKE.spValueArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public EBaseTypes GetBaseType() {
    // The native integer is cast straight to EBaseTypes, so a value with no named member still
    // yields an enum value without error.
    EBaseTypes returnValue = (EBaseTypes)PelretorPINVOKE.spValueArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void AppendArray(global::Pelretor.spArray source) {
    PelretorPINVOKE.spValueArray_AppendArray(swigCPtr, global::Pelretor.spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExtractTuples(global::Pelretor.spArray dest, int start, uint count) {
    // start is a signed id and count is unsigned, and both are forwarded as given.
    PelretorPINVOKE.spValueArray_ExtractTuples(swigCPtr, global::Pelretor.spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CopyTuple(global::Pelretor.spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spValueArray_CopyTuple(swigCPtr, global::Pelretor.spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(global::Pelretor.spArray otherArray, int tupleId, int otherTupleId) {
    // The int result comes straight from the native comparison and is returned as is.
    int returnValue = PelretorPINVOKE.spValueArray_CompareTuples(swigCPtr, global::Pelretor.spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void CopyRange(global::Pelretor.spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spValueArray_CopyRange(swigCPtr, global::Pelretor.spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spValueArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string returnValue = PelretorPINVOKE.spValueArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// This overload takes spArray and does not override object.Equals, so comparisons made through
  /// object, or by collections, still use reference equality.
  /// </summary>
  public bool Equals(global::Pelretor.spArray other) {
    bool returnValue = PelretorPINVOKE.spValueArray_Equals(swigCPtr, global::Pelretor.spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Items are written and read as float whatever the array's base type reports.
  /// </summary>
  public void SetRealItem(int id, float value) {
    PelretorPINVOKE.spValueArray_SetRealItem(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRealItem(int id) {
    float returnValue = PelretorPINVOKE.spValueArray_GetRealItem(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }
}
}
