/*
 * Wraps one native material evaluation shader so managed code can attach its four tables, load
 * shader source from a path, and read or write its header, code, language, compiled binary and the
 * two digest strings kept with that binary. Every member passes swigCPtr to a matching
 * PelretorPINVOKE entry point, then checks the pending-exception flag before it returns, so a
 * native error is thrown before any result is used. Getters that return wrapper objects build a
 * new owning wrapper on each call and add it to IPelretor.swigObjectsOwned. Dispose takes the lock
 * on that same collection before it releases the native object.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Keeps two native handles: swigCPtr at this type's level, and the upcast pointer handed to
/// spObject for base-class calls.
/// </summary>
public class spMaterialEvaluationShader : spObject {
  /// <summary>
  /// Reset to a zero handle after the native delete, so later Dispose calls skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. HandleRef(this, ...) keeps this
  /// wrapper reachable while a native call that uses the handle is running.
  /// </summary>
  internal spMaterialEvaluationShader(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialEvaluationShader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMaterialEvaluationShader obj) {
    // A null wrapper maps to a zero pointer, so passing null to a setter here or to SafeCast sends
    // a null pointer to native code instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Runs under the lock on the shared owned-objects collection. swigCMemOwn is cleared before
    // the native delete, so a second Dispose does nothing at this level. When disposing is false,
    // no native delete happens here and only base.Dispose(false) runs.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) {
            PelretorPINVOKE.delete_spMaterialEvaluationShader(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMaterialEvaluationShader_IsClassA(type);
    // The same check follows every native call in this class: if an error is pending, the return
    // value is dropped and the error is thrown.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spMaterialEvaluationShader SafeCast(spObject other) {
    // The cast result is wrapped as owning (true). It is added to swigObjectsOwned only after the
    // pending-error check passes.
    spMaterialEvaluationShader ret = new spMaterialEvaluationShader(PelretorPINVOKE.spMaterialEvaluationShader_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetMaterialEvaluationShaderAttributeTable(spMaterialEvaluationShaderAttributeTable value) {
    // Only the table's native pointer is passed. No reference to the managed table wrapper is
    // stored here, so that wrapper keeps its own ownership.
    PelretorPINVOKE.spMaterialEvaluationShader_SetMaterialEvaluationShaderAttributeTable(swigCPtr, spMaterialEvaluationShaderAttributeTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialEvaluationShaderAttributeTable GetMaterialEvaluationShaderAttributeTable() {
    // Each call builds a fresh owning wrapper around the returned pointer. Two calls give two
    // distinct managed objects, and each is added to swigObjectsOwned.
    spMaterialEvaluationShaderAttributeTable ret = new spMaterialEvaluationShaderAttributeTable(PelretorPINVOKE.spMaterialEvaluationShader_GetMaterialEvaluationShaderAttributeTable(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetShaderParameterTable(spShaderParameterTable value) {
    PelretorPINVOKE.spMaterialEvaluationShader_SetShaderParameterTable(swigCPtr, spShaderParameterTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spShaderParameterTable GetShaderParameterTable() {
    spShaderParameterTable ret = new spShaderParameterTable(PelretorPINVOKE.spMaterialEvaluationShader_GetShaderParameterTable(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetShaderEvaluationFunctionTable(spShaderEvaluationFunctionTable value) {
    PelretorPINVOKE.spMaterialEvaluationShader_SetShaderEvaluationFunctionTable(swigCPtr, spShaderEvaluationFunctionTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spShaderEvaluationFunctionTable GetShaderEvaluationFunctionTable() {
    spShaderEvaluationFunctionTable ret = new spShaderEvaluationFunctionTable(PelretorPINVOKE.spMaterialEvaluationShader_GetShaderEvaluationFunctionTable(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetMaterialEvaluationShaderDefineTable(spMaterialEvaluationShaderDefineTable value) {
    PelretorPINVOKE.spMaterialEvaluationShader_SetMaterialEvaluationShaderDefineTable(swigCPtr, spMaterialEvaluationShaderDefineTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialEvaluationShaderDefineTable GetMaterialEvaluationShaderDefineTable() {
    spMaterialEvaluationShaderDefineTable ret = new spMaterialEvaluationShaderDefineTable(PelretorPINVOKE.spMaterialEvaluationShader_GetMaterialEvaluationShaderDefineTable(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes LoadShaderFromFilePath(string path, EShaderLanguage language) {
    // path is marshalled as a string and language as its int value. The result is the native int
    // cast to EErrorCodes, and a C# enum cast keeps values that match no named member. A failing
    // code is returned, not thrown; only a pending native error throws.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialEvaluationShader_LoadShaderFromFilePath(swigCPtr, path, (int)language);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasShader() {
    // Read from native state on each call; the wrapper caches nothing.
    bool ret = PelretorPINVOKE.spMaterialEvaluationShader_HasShader(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShaderHeader(string value) {
    PelretorPINVOKE.spMaterialEvaluationShader_SetShaderHeader(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetShaderHeader() {
    string ret = PelretorPINVOKE.spMaterialEvaluationShader_GetShaderHeader(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShaderCode(string value) {
    PelretorPINVOKE.spMaterialEvaluationShader_SetShaderCode(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetShaderCode() {
    string ret = PelretorPINVOKE.spMaterialEvaluationShader_GetShaderCode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShaderLanguage(EShaderLanguage value) {
    PelretorPINVOKE.spMaterialEvaluationShader_SetShaderLanguage(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EShaderLanguage GetShaderLanguage() {
    // Cast from int with no range check, so a native value outside EShaderLanguage comes back as
    // an unnamed enum value.
    EShaderLanguage ret = (EShaderLanguage)PelretorPINVOKE.spMaterialEvaluationShader_GetShaderLanguage(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShaderBinary(spUnsignedCharArray value) {
    PelretorPINVOKE.spMaterialEvaluationShader_SetShaderBinary(swigCPtr, spUnsignedCharArray.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spUnsignedCharArray GetShaderBinary() {
    // Like the table getters, this returns a new owning wrapper over the binary array on each
    // call.
    spUnsignedCharArray ret = new spUnsignedCharArray(PelretorPINVOKE.spMaterialEvaluationShader_GetShaderBinary(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetShaderBinaryBindingDigest(string value) {
    // Both digest strings are passed to native code as given. No managed check ties them to the
    // binary set through SetShaderBinary.
    PelretorPINVOKE.spMaterialEvaluationShader_SetShaderBinaryBindingDigest(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetShaderBinaryBindingDigest() {
    string ret = PelretorPINVOKE.spMaterialEvaluationShader_GetShaderBinaryBindingDigest(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShaderBinarySourceDigest(string value) {
    PelretorPINVOKE.spMaterialEvaluationShader_SetShaderBinarySourceDigest(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetShaderBinarySourceDigest() {
    string ret = PelretorPINVOKE.spMaterialEvaluationShader_GetShaderBinarySourceDigest(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
