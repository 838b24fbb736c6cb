/*
 * Wraps one native material evaluation shader attribute and exposes its field format, field type
 * and field name as getter and setter pairs. Each accessor passes this wrapper's own handle to a
 * PelretorPINVOKE call and throws any pending native exception before returning. Enum values cross
 * into native code as plain ints.
 */
using System;
using EAttributeFormat = global::Pelretor.JALNORO.material.picomatter.EAttributeFormat;
using System.Runtime.InteropServices;

namespace Pelretor {

  public class spMaterialEvaluationShaderAttribute : spObject {
    /// <summary>
    /// Pointer typed as this class; the spObject base holds the upcast pointer separately.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base is given the pointer converted to spObject along with the ownership flag, and this
    /// class keeps the raw pointer for its own calls.
    /// </summary>
    internal spMaterialEvaluationShaderAttribute(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialEvaluationShaderAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null attribute maps to a zero handle, so a table call given null passes a null pointer to
    /// native code.
    /// </summary>
    internal static HandleRef getCPtr(spMaterialEvaluationShaderAttribute obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Clearing swigCMemOwn before deleting stops a repeated Dispose from deleting twice, and
    /// zeroing swigCPtr leaves later calls pointing at nothing rather than at freed memory.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if (disposing && swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMaterialEvaluationShaderAttribute(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spMaterialEvaluationShaderAttribute_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owning wrapper registered in IPelretor.swigObjectsOwned, but only after the
    /// pending exception check has passed.
    /// </summary>
    public static spMaterialEvaluationShaderAttribute SafeCast(spObject other) {
      spMaterialEvaluationShaderAttribute ret = new spMaterialEvaluationShaderAttribute(PelretorPINVOKE.spMaterialEvaluationShaderAttribute_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void SetFieldFormat(EAttributeFormat value) {
      // The enum is cast to int with no range check, so any value, named or not, reaches native
      // code.
      PelretorPINVOKE.spMaterialEvaluationShaderAttribute_SetFieldFormat(swigCPtr, (int)value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public EAttributeFormat GetFieldFormat() {
      // Casting the int back gives an EAttributeFormat even when it matches no named member, so a
      // switch over the result needs a default case.
      EAttributeFormat ret = (EAttributeFormat)PelretorPINVOKE.spMaterialEvaluationShaderAttribute_GetFieldFormat(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetFieldType(EGeometryDataFieldType value) {
      // Same int crossing as SetFieldFormat, with no range check on this side.
      PelretorPINVOKE.spMaterialEvaluationShaderAttribute_SetFieldType(swigCPtr, (int)value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public EGeometryDataFieldType GetFieldType() {
      // As with GetFieldFormat, an unnamed int still comes back as an EGeometryDataFieldType
      // value.
      EGeometryDataFieldType ret = (EGeometryDataFieldType)PelretorPINVOKE.spMaterialEvaluationShaderAttribute_GetFieldType(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetFieldName(string value) {
      // The name string goes straight to native code; no null or empty check is made here.
      PelretorPINVOKE.spMaterialEvaluationShaderAttribute_SetFieldName(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetFieldName() {
      string ret = PelretorPINVOKE.spMaterialEvaluationShaderAttribute_GetFieldName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
