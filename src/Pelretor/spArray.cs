/*
 * Wraps a native typed array and forwards each operation to the native side: sizing by items or
 * tuples, copying between arrays, comparing tuples, naming and equality. Every call passes this
 * array's pointer and any argument array's pointer through getCPtr, then rethrows an exception the
 * native side left pending. Methods that return a new array wrap it as owning and add it to
 * IPelretor.swigObjectsOwned, the same object Dispose locks on.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spArray : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while swigCPtr keeps this type's own; every wrapper this
  /// class creates itself passes true for cMemoryOwn.
  /// </summary>
  internal spArray(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock object is the shared collection that SafeCast, NewCopy and NewPackedCopy add new
    // wrappers to.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing)
      {
        if(swigCMemOwn == true)
        {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero)
            PelretorPINVOKE.delete_spArray(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This static method sends the type name string to the native side without needing an array
  /// instance.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spArray_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer of other goes through spObject.getCPtr, so a null other sends a zero pointer. The
  /// result is wrapped as owning and then registered.
  /// </summary>
  public static spArray SafeCast(spObject other) {
    spArray ret = new spArray(PelretorPINVOKE.spArray_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration comes after the exception check, so a native failure throws before the new
    // wrapper is added.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// copyData is passed straight to the native copy; either way the caller gets a new owning,
  /// registered wrapper.
  /// </summary>
  public spArray NewCopy(bool copyData) {
    spArray ret = new spArray(PelretorPINVOKE.spArray_NewCopy(swigCPtr, copyData), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The index array travels only as a native pointer, and a null indexArray becomes a zero
  /// pointer.
  /// </summary>
  public spArray NewPackedCopy(spRidArray indexArray) {
    spArray ret = new spArray(PelretorPINVOKE.spArray_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Unlike NewCopy, this makes no new wrapper, so this wrapper and its ownership stay as they
  /// were.
  /// </summary>
  public void DeepCopy(spArray source) {
    PelretorPINVOKE.spArray_DeepCopy(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCopy(spArray source, spRidArray idtable, int startId) {
    PelretorPINVOKE.spArray_IndexedCopy(swigCPtr, spArray.getCPtr(source), spRidArray.getCPtr(idtable), startId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTupleSize(uint value) {
    PelretorPINVOKE.spArray_SetTupleSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleSize() {
    uint ret = PelretorPINVOKE.spArray_GetTupleSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Item count and tuple count have separate setters and getters, each a single native call; any
  /// link between them is kept on the native side.
  /// </summary>
  public void SetItemCount(uint value) {
    PelretorPINVOKE.spArray_SetItemCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetItemCount() {
    uint ret = PelretorPINVOKE.spArray_GetItemCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This returns a signed int like GetMaxTupleId, while the counts are uint; the value for an
  /// empty array is decided natively.
  /// </summary>
  public int GetMaxItemId() {
    int ret = PelretorPINVOKE.spArray_GetMaxItemId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spArray_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = PelretorPINVOKE.spArray_IsEmpty(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTupleCount(uint value) {
    PelretorPINVOKE.spArray_SetTupleCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
    uint ret = PelretorPINVOKE.spArray_GetTupleCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetMaxTupleId() {
    int ret = PelretorPINVOKE.spArray_GetMaxTupleId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast straight to EBaseTypes, and C# does not check that it is a
  /// defined member.
  /// </summary>
  public EBaseTypes GetBaseType() {
    EBaseTypes ret = (EBaseTypes)PelretorPINVOKE.spArray_GetBaseType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AppendArray(spArray source) {
    PelretorPINVOKE.spArray_AppendArray(swigCPtr, spArray.getCPtr(source));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExtractTuples(spArray dest, int start, uint count) {
    PelretorPINVOKE.spArray_ExtractTuples(swigCPtr, spArray.getCPtr(dest), start, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// destId comes before srcId, and sourceArray is passed after this array's own pointer.
  /// </summary>
  public void CopyTuple(spArray sourceArray, int destId, int srcId) {
    PelretorPINVOKE.spArray_CopyTuple(swigCPtr, spArray.getCPtr(sourceArray), destId, srcId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CompareTuples(spArray otherArray, int tupleId, int otherTupleId) {
    int ret = PelretorPINVOKE.spArray_CompareTuples(swigCPtr, spArray.getCPtr(otherArray), tupleId, otherTupleId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CopyRange(spArray sourceArray, int startDestId, int startSrcId, uint count) {
    PelretorPINVOKE.spArray_CopyRange(swigCPtr, spArray.getCPtr(sourceArray), startDestId, startSrcId, count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlternativeName(string value) {
    PelretorPINVOKE.spArray_SetAlternativeName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlternativeName() {
    string ret = PelretorPINVOKE.spArray_GetAlternativeName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload is chosen only when the argument's static type is spArray; calls through object
  /// use whatever Equals the base types provide. The comparison itself is native, and a null other
  /// becomes a zero pointer.
  /// </summary>
  public bool Equals(spArray other) {
    bool ret = PelretorPINVOKE.spArray_Equals(swigCPtr, spArray.getCPtr(other));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
