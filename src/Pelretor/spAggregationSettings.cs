/*
 * Wraps a native aggregation settings object and gives two ways in. The first is a set of generic
 * Set and Get calls keyed by a setting name and a value of a fixed type. The second is a set of
 * typed accessors for the selection set, keeping unprocessed meshes, merging, culling and UV-tile
 * subdivision. Each member forwards one value to native code through the stored handle, then
 * throws any exception the call left pending. No value is clamped, checked or cached on the
 * managed side. ValidateSettings and GetErrorString report problems as a boolean and a text
 * message rather than by throwing.
 */
namespace Pelretor {

/**
CWrapper::CProcessing::CAggregationSettings
*/
public class spAggregationSettings : spSettingsObject {
  /// <summary>
  /// Handle as this derived type, kept next to the base class's upcast handle and zeroed once the
  /// native object is deleted.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the original one. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  internal spAggregationSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAggregationSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null never throws here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spAggregationSettings obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the shared lock, ownership is cleared before the native delete, so a second Dispose
  /// skips deletion. A zero handle is never deleted, and the base Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spAggregationSettings(swigCPtr);
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static native check of a type name; no handle is needed.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spAggregationSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result with ownership before checking for a pending exception. If that
  /// check throws, the wrapper is not added to the owned collection.
  /// </summary>
  public static spAggregationSettings SafeCast(spObject other) {
    spAggregationSettings ret = new spAggregationSettings(PelretorPINVOKE.spAggregationSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Validates the settings. Commits are done on
  * any re-set for safe validation. However, re-sets have to feed the object anyway to let it
  * spFeed all inputs and options in order to detect errors and corrupt pointers. In that
  * context this function can be used in case someone changes the value of a pointer to map to a
  * corrupt block of memory. Basically calling this function after externally changing settings
  * will imply validating ALL settings, because they all will be re-set by this function.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>boolean</td></tr></table>
  *
  */

  public bool ValidateSettings() {
    // Returns the native verdict as a bool. A false result does not throw, so the reason has to be
    // fetched with GetErrorString afterwards.
    bool ret = PelretorPINVOKE.spAggregationSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the last error string. 
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>string</td></tr></table>
  *
  */

  public string GetErrorString() {
    // Reads the message kept by the native object, for example after ValidateSettings has returned
    // false.
    string ret = PelretorPINVOKE.spAggregationSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Sets the value of the specified boolean setting.
  * @param  name
  * @param  value
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>value</th><td>Setting value<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>Returns True if sucessfull, otherwise False<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public bool SetBoolParameter(string name, bool value) {
    // Name-keyed setter. The bool result is the native success flag, not the stored value, and a
    // false return is not raised as an exception, so callers should test it.
    bool ret = PelretorPINVOKE.spAggregationSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Sets the value of the specified integer setting.
  * @param  name
  * @param  value
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>value</th><td>Setting value<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>Returns True if sucessfull, otherwise False<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public bool SetIntParameter(string name, int value) {
    // Use the setter that matches the setting's native type. Passing -1 here sends a signed value,
    // whereas casting -1 to uint for SetUIntParameter gives 4294967295 in unchecked C#.
    bool ret = PelretorPINVOKE.spAggregationSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Sets the value of the specified integer setting.
  * @param  name
  * @param  value
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>value</th><td>Setting value<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>Returns True if sucessfull, otherwise False<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public bool SetUIntParameter(string name, uint value) {
    // Takes uint, so negative numbers cannot be passed without an explicit cast. An unchecked cast
    // wraps them; for example, -2 becomes 4294967294.
    bool ret = PelretorPINVOKE.spAggregationSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Sets the value of the specified double setting.
  * @param  name
  * @param  value
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>value</th><td>Setting value<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>Returns True if sucessfull, otherwise False<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spAggregationSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Sets the value of the specified string setting.
  * @param  name
  * @param  value
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>value</th><td>Setting value<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>Returns True if sucessfull, otherwise False<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public bool SetStringParameter(string name, string value) {
    // Both strings are passed through as given; no managed check rejects a null or empty name.
    bool ret = PelretorPINVOKE.spAggregationSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the value of the specified boolean setting.
  * @param  name
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>Setting value<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public bool GetBoolParameter(string name) {
    // The return is the setting's value, so unlike the setters there is no success flag. An
    // unknown name can only show up through the pending-exception check or through a value chosen
    // natively.
    bool ret = PelretorPINVOKE.spAggregationSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the value of the specified integer setting.
  * @param  name
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>If the setting is not found, 0 is returned.<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public int GetIntParameter(string name) {
    // If a missing name yields 0 as the note above states, a zero result alone cannot tell an
    // unknown name from a setting that really holds 0. Use a setter's bool result or
    // ValidateSettings when that difference matters.
    int ret = PelretorPINVOKE.spAggregationSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the value of the specified integer setting.
  * @param  name
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>If the setting is not found, 0 is returned.<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public uint GetUIntParameter(string name) {
    // The same zero ambiguity as GetIntParameter, for settings read as unsigned values.
    uint ret = PelretorPINVOKE.spAggregationSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the value of the specified double setting.
  * @param  name
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>If the setting is not found, 0 is returned.<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public double GetDoubleParameter(string name) {
    // The same zero ambiguity, with 0.0 as the result.
    double ret = PelretorPINVOKE.spAggregationSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the value of the specified string setting.
  * @param  name
  * @return <table class="params"><tr><th>name</th><td>Setting name<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>If the setting is not found, 0 is returned.<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public string GetStringParameter(string name) {
    // The native string is returned without a managed null or empty check.
    string ret = PelretorPINVOKE.spAggregationSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns a JSON serialized version of all the settings
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>string</td></tr></table>
  *
  */

  public string ToJSON() {
    // Serialisation happens natively and the text is returned untouched; nothing here parses or
    // validates it.
    string ret = PelretorPINVOKE.spAggregationSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag. Whatever checking it turns on or off happens in native code, not in
  /// the name-keyed wrappers above, which pass names through untouched.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spAggregationSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Selection set to process
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Set the selection set to process, negative value means to process the complete scene tree<br><b>Note:</b><br>The default value is <b>"0"</b></td></tr></table>
  *
  */
  
public void SetProcessSelectionSetID(int value) {
    // The int is passed as is, negatives included. This wrapper does not relate the ID to
    // SetProcessSelectionSetName, so how the two interact is decided natively.
    PelretorPINVOKE.spAggregationSettings_SetProcessSelectionSetID(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Selection set to process
  *
  * @return <table class="params"><tr><th>Ret</th><td>Set the selection set to process, negative value means to process the complete scene tree<br><b>Note:</b><br>The default value is <b>"0"</b></td></tr></table>
  *
  */

  public int GetProcessSelectionSetID() {
    // Read back from native code on every call; no managed copy exists.
    int ret = PelretorPINVOKE.spAggregationSettings_GetProcessSelectionSetID(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Supported only in remeshing and aggregation processing
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Name of selection set to process, if empty we will process the complete scene tree<br><b>Note:</b><br>The default value is <b>""</b></td></tr></table>
  *
  */
  
public void SetProcessSelectionSetName(string value) {
    // An empty string is forwarded like any other. No managed code turns an empty or null name
    // into the ID-based selection.
    PelretorPINVOKE.spAggregationSettings_SetProcessSelectionSetName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Supported only in remeshing and aggregation processing
  *
  * @return <table class="params"><tr><th>Ret</th><td>Name of selection set to process, if empty we will process the complete scene tree<br><b>Note:</b><br>The default value is <b>""</b></td></tr></table>
  *
  */

  public string GetProcessSelectionSetName() {
    string ret = PelretorPINVOKE.spAggregationSettings_GetProcessSelectionSetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief EXPERIMENTAL: Only supported in aggregation processing, if enabled all mesh nodes not used in the aggregation will be copied to the resulting scene.
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Pelretor::bool<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */
  
public void SetKeepUnprocessedSceneMeshes(bool value) {
    // Forwards the flag. The managed side can read it back only through
    // GetKeepUnprocessedSceneMeshes, which queries native code again.
    PelretorPINVOKE.spAggregationSettings_SetKeepUnprocessedSceneMeshes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief EXPERIMENTAL: Only supported in aggregation processing, if enabled all mesh nodes not used in the aggregation will be copied to the resulting scene.
  *
  * @return <table class="params"><tr><th>Ret</th><td>Pelretor::bool<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */

  public bool GetKeepUnprocessedSceneMeshes() {
    bool ret = PelretorPINVOKE.spAggregationSettings_GetKeepUnprocessedSceneMeshes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to merge selection into one single geometry
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Pelretor::bool<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */
  
public void SetMergeGeometries(bool value) {
    // Forwards the flag unchanged. This flag and SetEnableGeometryCulling are separate native
    // calls, so each can be toggled on its own.
    PelretorPINVOKE.spAggregationSettings_SetMergeGeometries(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to merge selection into one single geometry
  *
  * @return <table class="params"><tr><th>Ret</th><td>Pelretor::bool<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */

  public bool GetMergeGeometries() {
    bool ret = PelretorPINVOKE.spAggregationSettings_GetMergeGeometries(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to enable geometry culling
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Pelretor::bool<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */
  
public void SetEnableGeometryCulling(bool value) {
    // Turning culling off does not touch the precision value on the managed side, because each is
    // a separate native call.
    PelretorPINVOKE.spAggregationSettings_SetEnableGeometryCulling(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to enable geometry culling
  *
  * @return <table class="params"><tr><th>Ret</th><td>Pelretor::bool<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */

  public bool GetEnableGeometryCulling() {
    bool ret = PelretorPINVOKE.spAggregationSettings_GetEnableGeometryCulling(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief The precision of the geometry culling. Values can be from 1 to 10, the higher the more precision is used<br>This option is expert level<br>
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Pelretor::real<br><b>Note:</b><br>The minimum range value is <b>1</b> and the maximum range value is <b>10</b><br>The default value is <b>6</b></td></tr></table>
  *
  */
  
public void SetGeometryCullingPrecision(float value) {
    // The float is not clamped here: 0.5 or 12 reaches native code as is, even though the stated
    // range is 1 to 10. Any range handling happens natively.
    PelretorPINVOKE.spAggregationSettings_SetGeometryCullingPrecision(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief The precision of the geometry culling. Values can be from 1 to 10, the higher the more precision is used<br>This option is expert level<br>
  *
  * @return <table class="params"><tr><th>Ret</th><td>Pelretor::real<br><b>Note:</b><br>The minimum range value is <b>1</b> and the maximum range value is <b>10</b><br>The default value is <b>6</b></td></tr></table>
  *
  */

  public float GetGeometryCullingPrecision() {
    float ret = PelretorPINVOKE.spAggregationSettings_GetGeometryCullingPrecision(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to subdivide geometry based on uv tiles
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Pelretor::bool<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */
  
public void SetSubdivideGeometryBasedOnUVTiles(bool value) {
    // Forwards the flag only. The tile size is a separate call and is sent whatever this flag
    // holds.
    PelretorPINVOKE.spAggregationSettings_SetSubdivideGeometryBasedOnUVTiles(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to subdivide geometry based on uv tiles
  *
  * @return <table class="params"><tr><th>Ret</th><td>Pelretor::bool<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */

  public bool GetSubdivideGeometryBasedOnUVTiles() {
    bool ret = PelretorPINVOKE.spAggregationSettings_GetSubdivideGeometryBasedOnUVTiles(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief tile size used in subdivision
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Pelretor::uint<br><b>Note:</b><br>The minimum range value is <b>1</b> and the maximum range value is <b>4096</b><br>The default value is <b>512</b></td></tr></table>
  *
  */
  
public void SetSubdivisionTileSize(uint value) {
    // Using uint rules out negatives at compile time, but 0 or 5000 still pass through unchecked
    // despite the stated range of 1 to 4096.
    PelretorPINVOKE.spAggregationSettings_SetSubdivisionTileSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief tile size used in subdivision
  *
  * @return <table class="params"><tr><th>Ret</th><td>Pelretor::uint<br><b>Note:</b><br>The minimum range value is <b>1</b> and the maximum range value is <b>4096</b><br>The default value is <b>512</b></td></tr></table>
  *
  */

  public uint GetSubdivisionTileSize() {
    // Reads the tile size back from native code on every call, so there is no managed copy to fall
    // out of sync.
    uint ret = PelretorPINVOKE.spAggregationSettings_GetSubdivisionTileSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
