/*
 * Wraps a native table of shader evaluation functions so managed code can add, find, replace,
 * remove and count them. Each instance holds its own handle to the native table and gives the
 * spTable base the upcast pointer. Every public instance method passes that handle to a
 * PelretorPINVOKE entry point and then checks for a pending native exception. Generic item methods
 * deal in spObject, and the function methods deal in spShaderEvaluationFunction. Function wrappers
 * returned by SafeCast, FindShaderEvaluationFunction and GetShaderEvaluationFunction are
 * registered in IPelretor.swigObjectsOwned, which Dispose locks.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

  public class spShaderEvaluationFunctionTable : spTable {
    /// <summary>
    /// Pointer typed as this table class. HandleRef ties it to this wrapper so the wrapper stays
    /// reachable while a native call uses it.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted to spTable together with cMemoryOwn, while this
    /// field keeps the raw pointer that the table calls below use.
    /// </summary>
    internal spShaderEvaluationFunctionTable(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShaderEvaluationFunctionTable_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Used when this table is an argument to another native call; null becomes a zero handle, not
    /// an exception.
    /// </summary>
    internal static HandleRef getCPtr(spShaderEvaluationFunctionTable obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under the IPelretor.swigObjectsOwned lock. It deletes the native table only when
    /// disposing is true and this wrapper still owns it, clearing ownership first so a repeat call
    /// does nothing, then zeroes the handle before the base runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if (disposing && swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShaderEvaluationFunctionTable(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static check that sends the type name to native code and returns its answer unchanged.
    /// </summary>
    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spShaderEvaluationFunctionTable_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null other is sent as a zero handle, and the returned pointer is wrapped as owning.
    /// </summary>
    public static spShaderEvaluationFunctionTable SafeCast(spObject other) {
      spShaderEvaluationFunctionTable ret = new spShaderEvaluationFunctionTable(PelretorPINVOKE.spShaderEvaluationFunctionTable_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      // Added to the set only after the exception check, so a failed cast leaves nothing
      // registered.
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// The int returned is the id form that SetItem, GetItem and RemoveItem expect.
    /// </summary>
    public int AddItem(spObject item) {
      int ret = PelretorPINVOKE.spShaderEvaluationFunctionTable_AddItem(swigCPtr, spObject.getCPtr(item));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetItem(int id, spObject item) {
      PelretorPINVOKE.spShaderEvaluationFunctionTable_SetItem(swigCPtr, id, spObject.getCPtr(item));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public spObject FindItem(string name) {
      // Every call builds a new owning spObject around the native result rather than reusing an
      // earlier wrapper.
      spObject ret = new spObject(PelretorPINVOKE.spShaderEvaluationFunctionTable_FindItem(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int FindItemId(string name) {
      int ret = PelretorPINVOKE.spShaderEvaluationFunctionTable_FindItemId(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public spObject GetItem(int id) {
      spObject ret = new spObject(PelretorPINVOKE.spShaderEvaluationFunctionTable_GetItem(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void RemoveItem(int id) {
      PelretorPINVOKE.spShaderEvaluationFunctionTable_RemoveItem(swigCPtr, id);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      PelretorPINVOKE.spShaderEvaluationFunctionTable_Clear(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returned as uint while ids are int, so a loop that compares an int index with this count
    /// compares them as long values.
    /// </summary>
    public uint GetItemsCount() {
      uint ret = PelretorPINVOKE.spShaderEvaluationFunctionTable_GetItemsCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Accepts any spTable; whether a table of another kind is accepted is left to native code.
    /// </summary>
    public void Copy(spTable src) {
      PelretorPINVOKE.spShaderEvaluationFunctionTable_Copy(swigCPtr, spTable.getCPtr(src));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Typed counterpart of AddItem that only accepts a function wrapper; a null evalFunction is
    /// passed as a zero handle.
    /// </summary>
    public int AddShaderEvaluationFunction(spShaderEvaluationFunction evalFunction) {
      int ret = PelretorPINVOKE.spShaderEvaluationFunctionTable_AddShaderEvaluationFunction(swigCPtr, spShaderEvaluationFunction.getCPtr(evalFunction));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public spShaderEvaluationFunction FindShaderEvaluationFunction(string name) {
      // Unlike FindItem, the result is a function wrapper, and it is registered in
      // IPelretor.swigObjectsOwned after the exception check.
      spShaderEvaluationFunction ret = new spShaderEvaluationFunction(PelretorPINVOKE.spShaderEvaluationFunctionTable_FindShaderEvaluationFunction(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public int FindShaderEvaluationFunctionId(string name) {
      int ret = PelretorPINVOKE.spShaderEvaluationFunctionTable_FindShaderEvaluationFunctionId(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetShaderEvaluationFunction(int id, spShaderEvaluationFunction evalFunction) {
      PelretorPINVOKE.spShaderEvaluationFunctionTable_SetShaderEvaluationFunction(swigCPtr, id, spShaderEvaluationFunction.getCPtr(evalFunction));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A new owning wrapper is made and registered on each call, so repeated calls with one id
    /// return different managed objects.
    /// </summary>
    public spShaderEvaluationFunction GetShaderEvaluationFunction(int id) {
      spShaderEvaluationFunction ret = new spShaderEvaluationFunction(PelretorPINVOKE.spShaderEvaluationFunctionTable_GetShaderEvaluationFunction(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void RemoveShaderEvaluationFunction(int id) {
      PelretorPINVOKE.spShaderEvaluationFunctionTable_RemoveShaderEvaluationFunction(swigCPtr, id);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Uses its own native entry point, separate from GetItemsCount, and also returns uint.
    /// </summary>
    public uint GetShaderEvaluationFunctionsCount() {
      uint ret = PelretorPINVOKE.spShaderEvaluationFunctionTable_GetShaderEvaluationFunctionsCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
