/*
 * Wraps a native collection of value-array fields, with calls to add, find and remove fields,
 * manage a collection-level tuple count, and copy or blend tuples between collections. Field
 * lookups by name, id or iteration handle return owning spValueArray wrappers that are registered
 * in IPelretor.swigObjectsOwned after the pending-error check. The IntPtr handles from
 * GetFirstFieldHandle and GetNextFieldHandle are opaque values that go back to native code
 * unchanged. Tuple ids and start positions are int, while counts and sizes are uint.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

public class spFieldData : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; this class keeps the derived pointer that every
  /// spFieldData call uses.
  /// </summary>
  internal spFieldData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spFieldData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spFieldData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native collection only when disposing and owning; clearing the flag first keeps a
  /// repeat Dispose from deleting twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spFieldData(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spFieldData_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The result owns its pointer and is registered only if the native cast left no pending error.
  /// </summary>
  public static spFieldData SafeCast(spObject other) {
      spFieldData ret = new spFieldData(PelretorPINVOKE.spFieldData_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  public spFieldData NewCopy(bool copyData) { 
      spFieldData ret = new spFieldData(PelretorPINVOKE.spFieldData_NewCopy(swigCPtr, copyData), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// indexArray travels as a handle through spRidArray.getCPtr, so a null array arrives natively as
  /// a zero pointer.
  /// </summary>
  public spFieldData NewPackedCopy(spRidArray indexArray) { 
      spFieldData ret = new spFieldData(PelretorPINVOKE.spFieldData_NewPackedCopy(swigCPtr, spRidArray.getCPtr(indexArray)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// Fills this collection in place from source; copyData is forwarded as given.
  /// </summary>
  public void DeepCopy(spFieldData source, bool copyData) { 
      PelretorPINVOKE.spFieldData_DeepCopy(swigCPtr, spFieldData.getCPtr(source), copyData);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparison runs natively; a null other is passed as a zero handle.
  /// </summary>
  public bool IsSetupIdenticalTo(spFieldData other) {
      bool ret = PelretorPINVOKE.spFieldData_IsSetupIdenticalTo(swigCPtr, spFieldData.getCPtr(other));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// idtable and startId are forwarded unchanged; how ids map between source and destination is
  /// decided natively.
  /// </summary>
  public void IndexedCopy(spFieldData source, spRidArray idtable, int startId) {
      PelretorPINVOKE.spFieldData_IndexedCopy(swigCPtr, spFieldData.getCPtr(source), spRidArray.getCPtr(idtable), startId);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IndexedCombine and IndexedCombine3 take the same parameters, with blendtable passed as a
  /// spRealArray handle next to the id table.
  /// </summary>
  public void IndexedCombine(spFieldData source, spRidArray idtable, spRealArray blendtable, int startId) {
      PelretorPINVOKE.spFieldData_IndexedCombine(swigCPtr, spFieldData.getCPtr(source), spRidArray.getCPtr(idtable), spRealArray.getCPtr(blendtable), startId);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void IndexedCombine3(spFieldData source, spRidArray idtable, spRealArray blendtable, int startId) {
      PelretorPINVOKE.spFieldData_IndexedCombine3(swigCPtr, spFieldData.getCPtr(source), spRidArray.getCPtr(idtable), spRealArray.getCPtr(blendtable), startId);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear and RemoveAllFields are separate native entry points; neither touches the managed handle
  /// or ownership.
  /// </summary>
  public void Clear() {
      PelretorPINVOKE.spFieldData_Clear(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAllFields() {
      PelretorPINVOKE.spFieldData_RemoveAllFields(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is int, not bool, so callers must compare it explicitly because C# will not convert
  /// it to bool.
  /// </summary>
  public int IsEmpty() {
      int ret = PelretorPINVOKE.spFieldData_IsEmpty(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// addMissingFields is forwarded as given, and other stays a separate object.
  /// </summary>
  public void AppendTuples(spFieldData other, bool addMissingFields) {
      PelretorPINVOKE.spFieldData_AppendTuples(swigCPtr, spFieldData.getCPtr(other), addMissingFields);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start and count are forwarded as given; for example start 10 and count 5 reach native code as
  /// exactly those two values.
  /// </summary>
  public void ExtractTuples(spFieldData dest, int start, uint count) {
      PelretorPINVOKE.spFieldData_ExtractTuples(swigCPtr, spFieldData.getCPtr(dest), start, count);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the array's handle and returns nothing, so the caller's spValueArray wrapper and
  /// its ownership are unchanged.
  /// </summary>
  public void AddField(spValueArray field) {
      PelretorPINVOKE.spFieldData_AddField(swigCPtr, spValueArray.getCPtr(field));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int before crossing to native code; the new field comes back as an owning,
  /// registered spValueArray.
  /// </summary>
  public spValueArray AddBaseTypeField(EBaseTypes baseType, uint tupleSize, string name) {
      spValueArray ret = new spValueArray(PelretorPINVOKE.spFieldData_AddBaseTypeField(swigCPtr, (int)baseType, tupleSize, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// Name, id and handle lookups each wrap the native result as an owning wrapper and register it.
  /// </summary>
  public spValueArray GetField(string name) {
      spValueArray ret = new spValueArray(PelretorPINVOKE.spFieldData_GetField(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  public spValueArray GetFieldWithId(int id) {
      spValueArray ret = new spValueArray(PelretorPINVOKE.spFieldData_GetFieldWithId(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// RemoveField and SafeRemoveField share a signature; how they differ is decided natively.
  /// </summary>
  public void RemoveField(string name) {
      PelretorPINVOKE.spFieldData_RemoveField(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SafeRemoveField(string name) {
      PelretorPINVOKE.spFieldData_SafeRemoveField(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetFieldCount() {
      uint ret = PelretorPINVOKE.spFieldData_GetFieldCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Returned as a signed int, unlike the uint field count.
  /// </summary>
  public int GetMaxFieldId() {
      int ret = PelretorPINVOKE.spFieldData_GetMaxFieldId(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The returned IntPtr is not wrapped or owned here; pass it to GetNextFieldHandle or
  /// GetFieldWithHandle unchanged.
  /// </summary>
  public IntPtr GetFirstFieldHandle() {
      IntPtr ret = PelretorPINVOKE.spFieldData_GetFirstFieldHandle(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// hand is passed through without checks, so iteration order and how the end is signalled come
  /// entirely from native code.
  /// </summary>
  public IntPtr GetNextFieldHandle(IntPtr hand) {
      IntPtr ret = PelretorPINVOKE.spFieldData_GetNextFieldHandle(swigCPtr, hand);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public spValueArray GetFieldWithHandle(IntPtr hand) {
      spValueArray ret = new spValueArray(PelretorPINVOKE.spFieldData_GetFieldWithHandle(swigCPtr, hand), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
  }

  /// <summary>
  /// SetTupleCount and AddTupleCount each take a uint count and forward it unchanged.
  /// </summary>
  public void SetTupleCount(uint tuplecount) {
      PelretorPINVOKE.spFieldData_SetTupleCount(swigCPtr, tuplecount);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTupleCount() {
      uint ret = PelretorPINVOKE.spFieldData_GetTupleCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public void AddTupleCount(uint tuplecount) {
      PelretorPINVOKE.spFieldData_AddTupleCount(swigCPtr, tuplecount);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A signed int, while GetTupleCount returns uint.
  /// </summary>
  public int GetMaxTupleId() {
      int ret = PelretorPINVOKE.spFieldData_GetMaxTupleId(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Argument order is destination id, then source id, the reverse of how the ids are named in the
  /// parameter list for source.
  /// </summary>
  public void CopyTuple(spFieldData source, int destId, int srcId) {
      PelretorPINVOKE.spFieldData_CopyTuple(swigCPtr, spFieldData.getCPtr(source), destId, srcId);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// alpha is forwarded as a float alongside both source ids; the blend itself happens natively.
  /// </summary>
  public void CopyCombineTuples(spFieldData source, int destId, int srcId1, int srcId2, float alpha) {
      PelretorPINVOKE.spFieldData_CopyCombineTuples(swigCPtr, spFieldData.getCPtr(source), destId, srcId1, srcId2, alpha);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes three source ids and two alphas; all of them are forwarded without managed checks.
  /// </summary>
  public void CopyCombine3Tuples(spFieldData source, int destId, int srcId1, int srcId2, int srcId3, float alpha1, float alpha2) {
      PelretorPINVOKE.spFieldData_CopyCombine3Tuples(swigCPtr, spFieldData.getCPtr(source), destId, srcId1, srcId2, srcId3, alpha1, alpha2);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both start ids are int and count is uint, matching the other range calls in this class.
  /// </summary>
  public void CopyRange(spFieldData source, int startDestId, int startSrcId, uint count) {
      PelretorPINVOKE.spFieldData_CopyRange(swigCPtr, spFieldData.getCPtr(source), startDestId, startSrcId, count);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
