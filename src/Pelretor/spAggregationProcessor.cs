/*
 * Wraps a native aggregation processor behind a handle. A scene is attached with SetScene and the
 * processor is run. Progress, grouped settings objects, mapping images and a JSON dump of the
 * settings are then read through the same handle. Each member forwards to one native function and
 * then throws any exception the native call left pending. Every getter that returns another
 * wrapped object creates a new owning wrapper and adds it to the shared owned-objects collection
 * that Dispose locks on. The managed code keeps no state beyond the handle, so call order is
 * enforced, if at all, by native code.
 */
namespace Pelretor {

/**
CWrapper::CProcessing::CAggregationProcessor
*/
public class spAggregationProcessor : spProcessingObject {
  /// <summary>
  /// Handle as this derived type, separate from the upcast handle held by the base class. It is
  /// zeroed after the native object is deleted.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original. The ownership passed in
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spAggregationProcessor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAggregationProcessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spAggregationProcessor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same pattern as the other wrappers. Under the shared lock, ownership is cleared
  /// before deleting, so a repeat call leaves the native object alone, and the base Dispose always
  /// runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spAggregationProcessor(swigCPtr);
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static type-name test done natively; it needs no instance.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spAggregationProcessor_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper from the native cast result before the exception check, so a thrown
  /// exception leaves that wrapper unregistered.
  /// </summary>
  public static spAggregationProcessor SafeCast(spObject other) {
    spAggregationProcessor ret = new spAggregationProcessor(PelretorPINVOKE.spAggregationProcessor_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Starts processing the scene tree according to the specified processor settings.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>EErrorCodes</td></tr></table>
  *
  */

  public EErrorCodes RunProcessing() {
    // The native int is cast straight to EErrorCodes. A C# enum cast does not validate, so an
    // undefined code survives as a plain number in the enum type rather than failing. A failure
    // reported as a code rather than an exception shows only in this return value, so it must be
    // checked.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spAggregationProcessor_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Used to clear processor internal values between processings
  *
  */

  public void Clear() {
    // Clears native state only. The attached scene wrapper and any settings wrappers already
    // handed out keep their own managed handles.
    PelretorPINVOKE.spAggregationProcessor_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the percentage done of the processing
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>real</td></tr></table>
  *
  */

  public float GetPercentDone() {
    // Read from native code on every call. RunProcessing is a synchronous call, so progress can
    // only be read during a run from another thread.
    float ret = PelretorPINVOKE.spAggregationProcessor_GetPercentDone(swigCPtr);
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
    // The JSON text is produced natively and returned as is; nothing here parses it.
    string ret = PelretorPINVOKE.spAggregationProcessor_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene value) {
    // A null scene is sent as a zero handle. The scene wrapper's ownership is unchanged and it is
    // not registered again here.
    PelretorPINVOKE.spAggregationProcessor_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    // Returns a new owning wrapper on each call rather than the object that was passed to
    // SetScene.
    spScene ret = new spScene(PelretorPINVOKE.spAggregationProcessor_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Accesses the temporary output <a href="spMappingImage.html">MappingImage</a> object.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>spMappingImage</td></tr></table>
  *
  */

  public spMappingImage GetMappingImage() {
    // Builds a new owning wrapper around the returned pointer on every call.
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spAggregationProcessor_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Accesses a temporary output <a href="spMappingImage.html">MappingImage</a> object, for a particular output Material index.
  *
  * @param  outputMaterialId
  * @return <table class="params"><tr><th>outputMaterialId</th><td>The <a href="spMaterial.html">Material</a> index identifier for the <a href="spMappingImage.html">MappingImage</a> you would like to retrieve.<br><b>Note:</b><br>This parameter is required</td></tr></table>
  *
  * @return <table class="returns"><tr><th>Ret</th><td>spMappingImage</td></tr></table>
  *
  */
  
public spMappingImage GetMappingImageForImageIndex(int outputMaterialId) {
    // The id is passed as int without a managed range check; which ids are valid is decided
    // natively.
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spAggregationProcessor_GetMappingImageForImageIndex(swigCPtr, outputMaterialId), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the <a href="spAggregationSettings.html">AggregationSettings</a> settings.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>spAggregationSettings</td></tr></table>
  *
  */

  public spAggregationSettings GetAggregationSettings() {
    // Each settings accessor from here on follows the same pattern: a fresh owning wrapper,
    // registered in the owned collection. Setters on the result act through its own handle on
    // whatever native object the returned pointer names.
    spAggregationSettings ret = new spAggregationSettings(PelretorPINVOKE.spAggregationProcessor_GetAggregationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the <a href="spMappingImageSettings.html">MappingImageSettings</a> settings.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>spMappingImageSettings</td></tr></table>
  *
  */

  public spMappingImageSettings GetMappingImageSettings() {
    spMappingImageSettings ret = new spMappingImageSettings(PelretorPINVOKE.spAggregationProcessor_GetMappingImageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the <a href="spVisibilitySettings.html">VisibilitySettings</a> settings.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>spVisibilitySettings</td></tr></table>
  *
  */

  public spVisibilitySettings GetVisibilitySettings() {
    spVisibilitySettings ret = new spVisibilitySettings(PelretorPINVOKE.spAggregationProcessor_GetVisibilitySettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the <a href="spGeometryCullingSettings.html">GeometryCullingSettings</a> settings.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>spGeometryCullingSettings</td></tr></table>
  *
  */

  public spGeometryCullingSettings GetGeometryCullingSettings() {
    spGeometryCullingSettings ret = new spGeometryCullingSettings(PelretorPINVOKE.spAggregationProcessor_GetGeometryCullingSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the <a href="spVertexWeightSettings.html">VertexWeightSettings</a> settings.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>spVertexWeightSettings</td></tr></table>
  *
  */

  public spVertexWeightSettings GetVertexWeightSettings() {
    spVertexWeightSettings ret = new spVertexWeightSettings(PelretorPINVOKE.spAggregationProcessor_GetVertexWeightSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the <a href="spAttributeTessellationSettings.html">AttributeTessellationSettings</a> settings.
  *
  * 
  *
  * @return <table class="returns"><tr><th>Ret</th><td>spAttributeTessellationSettings</td></tr></table>
  *
  */

  public spAttributeTessellationSettings GetAttributeTessellationSettings() {
    spAttributeTessellationSettings ret = new spAttributeTessellationSettings(PelretorPINVOKE.spAggregationProcessor_GetAttributeTessellationSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
