/*
 * Wraps a native flipbook settings object so managed editor code can configure it. Each accessor
 * passes the stored pointer to a PelretorPINVOKE entry point and rethrows any pending native
 * exception before returning a value. Besides the string-keyed parameter methods, the typed
 * accessors cover the view count, a view direction and an up vector (as three-float arrays or one
 * component at a time), the grid's columns and rows, layout flags and a texture width override.
 * Managed code validates none of these values. Dispose frees the native object only when this
 * wrapper owns it, and SafeCast registers its owning wrappers in IPelretor.swigObjectsOwned.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>Settings object that contains appropriate settings for flipbook generation.</para>
/// </summary>
public class spFlipbookSettings : spSettingsObject {
  /// <summary>
  /// Pointer to the native flipbook object. HandleRef keeps this wrapper from being collected while
  /// a P/Invoke call that uses it is still running, and Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base constructor along with ownership. This class keeps the
  /// original pointer, which its own entry points take.
  /// </summary>
  internal spFlipbookSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spFlipbookSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null reaches native code as a null pointer
  /// instead of raising a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(spFlipbookSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposal runs entirely under the lock on IPelretor.swigObjectsOwned, including the base call.
  /// When disposing is false, this override deletes nothing native.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        // Dropping ownership first means that a second Dispose finds swigCMemOwn false and does
        // not delete again.
        swigCMemOwn = false;
        // A zero handle, whether from a wrapper created around a zero pointer or from a pointer
        // already cleared, skips the native delete.
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spFlipbookSettings(swigCPtr);
        }
        // The handle is reset inside the owned branch, so any method called after disposal passes
        // a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal runs whether or not this wrapper owned the object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and without a pointer: only the type-name string is passed.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spFlipbookSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spFlipbookSettings SafeCast(spObject other) {
    spFlipbookSettings ret = new spFlipbookSettings(PelretorPINVOKE.spFlipbookSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // The wrapper owns the cast result from the moment it is constructed, which is before the
    // exception check. It is added to IPelretor.swigObjectsOwned only after that check, so a
    // rethrown error leaves it unregistered.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// No setter in this class checks rules that span fields, such as rows against columns. Any such
  /// check happens in native code, and this call returns its verdict.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spFlipbookSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is produced by native code and returned without processing.
  /// </summary>
  public string GetErrorString() {
    string ret = PelretorPINVOKE.spFlipbookSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is native code's answer. A false return does not become an exception, so callers must
  /// check it themselves.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spFlipbookSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spFlipbookSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint type blocks negative literals only. A value wrapped by the caller, such as
  /// unchecked((uint)-1) giving 4294967295, is forwarded as is.
  /// </summary>
  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spFlipbookSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is forwarded without narrowing, even though the typed setters below take float.
  /// </summary>
  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spFlipbookSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spFlipbookSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a pending native exception signals a failure here. Otherwise a false result from an
  /// unknown name looks the same as a real false value.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spFlipbookSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spFlipbookSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spFlipbookSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spFlipbookSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spFlipbookSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The JSON text is built entirely by native code and returned without parsing.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spFlipbookSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no result to inspect. Only a rethrown pending exception reports a failure.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spFlipbookSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Number of views to generate in the flipbook.</para>
  /// </summary>
  /// <param name="value">[UInt] (default = 4)</param>
  public void SetNumberOfViews(uint value) {
    // Zero and very large counts are forwarded unchanged. The uint type excludes only negative
    // values, and no link to the row and column counts is enforced here.
    PelretorPINVOKE.spFlipbookSettings_SetNumberOfViews(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Number of views to generate in the flipbook.</para>
  /// </summary>
  public uint GetNumberOfViews() {
    uint ret = PelretorPINVOKE.spFlipbookSettings_GetNumberOfViews(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result view direction used for rendering.</para>
  /// </summary>
  /// <param name="value_realInputDataPtr">[RealArray3] (default = (-1.0, 0.0, 0.0))</param>
  public void SetViewDirection(float[] value_realInputDataPtr) {
    // The array length is not checked in this method. Going by the defaults above, element 0 lines
    // up with ViewDirectionX, since both default to -1.0.
    PelretorPINVOKE.spFlipbookSettings_SetViewDirection(swigCPtr, value_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result view direction used for rendering.</para>
  /// </summary>
  public spRealData GetViewDirection() {
    // Each call returns a new owning spRealData wrapper that is not registered in
    // IPelretor.swigObjectsOwned.
    spRealData ret = new spRealData(PelretorPINVOKE.spFlipbookSettings_GetViewDirection(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result view direction used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = -1.0)</param>
  public void SetViewDirectionX(float value) {
    // Each component is written by its own native call, and nothing here normalises the vector.
    // Changing a direction through X, Y and Z takes three calls, any of which may throw after the
    // earlier ones have been applied.
    PelretorPINVOKE.spFlipbookSettings_SetViewDirectionX(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result view direction used for rendering.</para>
  /// </summary>
  public float GetViewDirectionX() {
    float ret = PelretorPINVOKE.spFlipbookSettings_GetViewDirectionX(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result view direction used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = 0.0)</param>
  public void SetViewDirectionY(float value) {
    PelretorPINVOKE.spFlipbookSettings_SetViewDirectionY(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result view direction used for rendering.</para>
  /// </summary>
  public float GetViewDirectionY() {
    float ret = PelretorPINVOKE.spFlipbookSettings_GetViewDirectionY(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result view direction used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = 0.0)</param>
  public void SetViewDirectionZ(float value) {
    PelretorPINVOKE.spFlipbookSettings_SetViewDirectionZ(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result view direction used for rendering.</para>
  /// </summary>
  public float GetViewDirectionZ() {
    float ret = PelretorPINVOKE.spFlipbookSettings_GetViewDirectionZ(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  /// <param name="value_realInputDataPtr">[RealArray3] (default = (0.0, 0.0, 1.0))</param>
  public void SetUpVector(float[] value_realInputDataPtr) {
    // As with the view direction, the array length is not checked here before the array reaches
    // native code.
    PelretorPINVOKE.spFlipbookSettings_SetUpVector(swigCPtr, value_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  public spRealData GetUpVector() {
    spRealData ret = new spRealData(PelretorPINVOKE.spFlipbookSettings_GetUpVector(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = 0.0)</param>
  public void SetUpVectorX(float value) {
    // Managed code does not prevent an up vector parallel to the view direction. For example, an
    // up vector of (-1, 0, 0) alongside the default direction (-1, 0, 0) is forwarded as given.
    PelretorPINVOKE.spFlipbookSettings_SetUpVectorX(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  public float GetUpVectorX() {
    float ret = PelretorPINVOKE.spFlipbookSettings_GetUpVectorX(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = 0.0)</param>
  public void SetUpVectorY(float value) {
    PelretorPINVOKE.spFlipbookSettings_SetUpVectorY(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  public float GetUpVectorY() {
    float ret = PelretorPINVOKE.spFlipbookSettings_GetUpVectorY(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = 1.0)</param>
  public void SetUpVectorZ(float value) {
    PelretorPINVOKE.spFlipbookSettings_SetUpVectorZ(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  public float GetUpVectorZ() {
    float ret = PelretorPINVOKE.spFlipbookSettings_GetUpVectorZ(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Number of columns to generate in the flipbook.</para>
  /// </summary>
  /// <param name="value">[UInt] (default = 2)</param>
  public void SetNumberOfColumns(uint value) {
    // Stored independently of the row count. Setting columns to 3 while rows stay at 2 goes
    // through without complaint here, which leaves any check to native code.
    PelretorPINVOKE.spFlipbookSettings_SetNumberOfColumns(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Number of columns to generate in the flipbook.</para>
  /// </summary>
  public uint GetNumberOfColumns() {
    uint ret = PelretorPINVOKE.spFlipbookSettings_GetNumberOfColumns(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Number of rows to generate in the flipbook, should be equal to number of Columns.</para>
  /// </summary>
  /// <param name="value">[UInt] (default = 2)</param>
  public void SetNumberOfRows(uint value) {
    // Zero rows is accepted by this wrapper as well, because the uint type excludes only negative
    // values.
    PelretorPINVOKE.spFlipbookSettings_SetNumberOfRows(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Number of rows to generate in the flipbook, should be equal to number of Columns.</para>
  /// </summary>
  public uint GetNumberOfRows() {
    uint ret = PelretorPINVOKE.spFlipbookSettings_GetNumberOfRows(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Flip the order of rows and columns in the flipbook.</para>
  /// </summary>
  /// <param name="value">[Bool] (default = False)</param>
  public void SetFlipRowColumnOrder(bool value) {
    // Only the flag is forwarded. Native code decides how the rows and columns are reordered.
    PelretorPINVOKE.spFlipbookSettings_SetFlipRowColumnOrder(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Flip the order of rows and columns in the flipbook.</para>
  /// </summary>
  public bool GetFlipRowColumnOrder() {
    bool ret = PelretorPINVOKE.spFlipbookSettings_GetFlipRowColumnOrder(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="value">[Bool] (default = False)</param>
  public void SetOutputEachViewSeparately(bool value) {
    // A plain flag passed through to native code, where it takes any effect it has.
    PelretorPINVOKE.spFlipbookSettings_SetOutputEachViewSeparately(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOutputEachViewSeparately() {
    bool ret = PelretorPINVOKE.spFlipbookSettings_GetOutputEachViewSeparately(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>If zero, size computed automatically based on view count</para>
  /// </summary>
  /// <param name="value">[UInt] (default = 0)</param>
  public void SetOverrideFlipbookTextureWidth(uint value) {
    // Any non-zero value is forwarded as an explicit width. No power-of-two rule or upper bound is
    // checked here.
    PelretorPINVOKE.spFlipbookSettings_SetOverrideFlipbookTextureWidth(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>If zero, size computed automatically based on view count</para>
  /// </summary>
  public uint GetOverrideFlipbookTextureWidth() {
    uint ret = PelretorPINVOKE.spFlipbookSettings_GetOverrideFlipbookTextureWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Whether to pivot one half of the flipbook around the origin</para>
  /// </summary>
  /// <param name="value">[Bool] (default = True)</param>
  public void SetPivotAroundOrigin(bool value) {
    // Only the flag is sent, and native code decides which half is pivoted.
    PelretorPINVOKE.spFlipbookSettings_SetPivotAroundOrigin(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Whether to pivot one half of the flipbook around the origin</para>
  /// </summary>
  public bool GetPivotAroundOrigin() {
    bool ret = PelretorPINVOKE.spFlipbookSettings_GetPivotAroundOrigin(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
