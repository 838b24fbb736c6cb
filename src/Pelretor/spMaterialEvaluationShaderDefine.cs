/*
 * Wraps one native material evaluation shader define whose string value can be set and read back.
 * Each method passes this wrapper's handle to PelretorPINVOKE and rethrows any exception the
 * native call recorded. SafeCast turns a generic spObject, such as one returned by a table's
 * FindItem or GetItem, into this type.
 */
namespace Pelretor {
using static global::System.Math;
using static global::System.Diagnostics.Trace;
using static global::Pelretor.utils;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Concurrent;
using global::System.Collections.ObjectModel;
using global::System.Runtime.InteropServices;
using global::Pelretor.Bindings;

public class spMaterialEvaluationShaderDefine : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while swigCPtr keeps the one passed in. cMemoryOwn controls
  /// whether Dispose deletes it.
  /// </summary>
  internal spMaterialEvaluationShaderDefine(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialEvaluationShaderDefine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMaterialEvaluationShaderDefine obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
      if (disposing) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so a repeated Dispose call frees nothing twice.
          // A zero handle is skipped.
          swigCMemOwn = false;
          if(swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spMaterialEvaluationShaderDefine(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMaterialEvaluationShaderDefine_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns an owning, registered wrapper; a null other reaches native code as a zero
  /// handle.
  /// </summary>
  public static new spMaterialEvaluationShaderDefine SafeCast(spObject other) {
	spMaterialEvaluationShaderDefine ret = new spMaterialEvaluationShaderDefine(PelretorPINVOKE.spMaterialEvaluationShaderDefine_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The string is marshalled to native code and stored there, and GetValue reads it back.
  /// </summary>
  public void SetValue(string value) {
    PelretorPINVOKE.spMaterialEvaluationShaderDefine_SetValue(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetValue() {
    string ret = PelretorPINVOKE.spMaterialEvaluationShaderDefine_GetValue(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
