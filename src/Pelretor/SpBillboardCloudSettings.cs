/*
 * Wraps a native billboard-cloud settings object so managed editor code can read and change it.
 * Each accessor passes the stored native pointer to a matching PelretorPINVOKE entry point. It
 * then checks SWIGPendingException and rethrows any error the native side left pending, so native
 * failures surface as managed exceptions only after the call has returned. Values go through typed
 * accessors, where enums cross as ints and three-component vectors as float arrays, or through the
 * string-keyed Set/Get parameter methods. Dispose frees the native object only when this wrapper
 * owns it. SafeCast and GetFoliageSettings hand out owning wrappers registered in
 * IPelretor.swigObjectsOwned.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>Settings object that contains appropriate settings for the spBillboardCloudProcessor.</para>
/// </summary>
public class spBillboardCloudSettings : spSettingsObject {
  /// <summary>
  /// Native pointer for this derived type, passed to every entry point below. HandleRef keeps this
  /// wrapper reachable until a P/Invoke call using it has returned, so the collector cannot
  /// finalize the wrapper mid-call. Dispose resets it to a zero handle once the native object has
  /// been freed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the upcast conversion, together with the ownership flag.
  /// This class keeps the unconverted pointer for its own entry points. A cMemoryOwn of true makes
  /// this wrapper responsible for deleting the native object in Dispose.
  /// </summary>
  internal spBillboardCloudSettings(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spBillboardCloudSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code. A null wrapper becomes a zero handle
  /// instead of throwing here, so the native entry point receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spBillboardCloudSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole disposal runs under the lock on IPelretor.swigObjectsOwned, so two Dispose calls
  /// that lock that collection cannot interleave. On the finalizer path, where disposing is false,
  /// this override deletes nothing itself and only forwards to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        // Ownership is cleared before the delete, so a repeated Dispose skips this block and never
        // deletes the same native object twice.
        swigCMemOwn = false;
        // A wrapper built around a zero pointer skips the delete entry point, so a null pointer is
        // never handed to it.
        if(swigCPtr.Handle != IntPtr.Zero) {
          PelretorPINVOKE.delete_spBillboardCloudSettings(swigCPtr);
        }
        // The handle is cleared even when no delete happened, so later calls through this wrapper
        // carry a zero handle rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal step runs in every case, owned or not, and still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A static query that passes only the type-name string to native code; no instance pointer is
  /// involved.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spBillboardCloudSettings SafeCast(spObject other) {
    // Always builds a new wrapper that owns whatever pointer the native cast returns. If that
    // pointer is zero, Dispose later skips the delete because of its zero check.
    spBillboardCloudSettings ret = new spBillboardCloudSettings(PelretorPINVOKE.spBillboardCloudSettings_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // Registration comes after the pending-exception check, so a cast that throws leaves nothing
    // added to IPelretor.swigObjectsOwned.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The verdict comes straight from native code; this wrapper adds no checks of its own on the
  /// current values.
  /// </summary>
  public bool ValidateSettings() {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_ValidateSettings(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorString() {
    string ret = PelretorPINVOKE.spBillboardCloudSettings_GetErrorString(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-keyed counterpart of the typed setters. The returned bool comes from native code
  /// unchanged, and the name string is not inspected here, so any check on it happens in native
  /// code. A false result is not turned into an exception.
  /// </summary>
  public bool SetBoolParameter(string name, bool value) {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_SetBoolParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetIntParameter(string name, int value) {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_SetIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A negative int that a caller converts to uint arrives wrapped, with no managed range check:
  /// for example, unchecked((uint)-1) is forwarded as 4294967295.
  /// </summary>
  public bool SetUIntParameter(string name, uint value) {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_SetUIntParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a double, while the typed setters below take float. This wrapper does not narrow or
  /// range-check the value.
  /// </summary>
  public bool SetDoubleParameter(string name, double value) {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_SetDoubleParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetStringParameter(string name, string value) {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_SetStringParameter(swigCPtr, name, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getters return whatever native code yields for the name. A default-looking result such as
  /// false or 0 cannot be told apart from a failed lookup unless native code raises a pending
  /// exception, which is then rethrown.
  /// </summary>
  public bool GetBoolParameter(string name) {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_GetBoolParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetIntParameter(string name) {
    int ret = PelretorPINVOKE.spBillboardCloudSettings_GetIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUIntParameter(string name) {
    uint ret = PelretorPINVOKE.spBillboardCloudSettings_GetUIntParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDoubleParameter(string name) {
    double ret = PelretorPINVOKE.spBillboardCloudSettings_GetDoubleParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStringParameter(string name) {
    string ret = PelretorPINVOKE.spBillboardCloudSettings_GetStringParameter(swigCPtr, name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The serialization happens entirely in native code; nothing here parses or checks the returned
  /// text.
  /// </summary>
  public string ToJSON() {
    string ret = PelretorPINVOKE.spBillboardCloudSettings_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag. With no return value, success is known only from the absence of a
  /// rethrown exception.
  /// </summary>
  public void SetValidateParameterNames(bool validate) {
    PelretorPINVOKE.spBillboardCloudSettings_SetValidateParameterNames(swigCPtr, validate);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Setting for what type of billboards to generate</para>
  /// </summary>
  /// <param name="value">[EBillboardMode] (default = TwodTextureAndNormals)</param>
  public void SetBillboardMode(EBillboardMode value) {
    // The enum crosses as its underlying int. C# allows any int to be cast to an enum, so a value
    // with no named EBillboardMode member is still passed through.
    PelretorPINVOKE.spBillboardCloudSettings_SetBillboardMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Setting for what type of billboards to generate</para>
  /// </summary>
  public EBillboardMode GetBillboardMode() {
    // Casting the native int back never fails in C#. An unnamed value therefore yields an
    // EBillboardMode that holds that raw number instead of raising an exception.
    EBillboardMode ret = (EBillboardMode)PelretorPINVOKE.spBillboardCloudSettings_GetBillboardMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Legacy setting only used in DPCModelGeneratorParent to bias plane computations towards the up / down vector</para>
  /// </summary>
  /// <param name="value">[Bool] (default = True)</param>
  public void SetFavorVerticalPlanes(bool value) {
    PelretorPINVOKE.spBillboardCloudSettings_SetFavorVerticalPlanes(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Legacy setting only used in DPCModelGeneratorParent to bias plane computations towards the up / down vector</para>
  /// </summary>
  public bool GetFavorVerticalPlanes() {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_GetFavorVerticalPlanes(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Whether to draw one or two separate textures per billboard. Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  /// <param name="value">[Bool] (default = False)</param>
  public void SetTwoSided(bool value) {
    PelretorPINVOKE.spBillboardCloudSettings_SetTwoSided(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Whether to draw one or two separate textures per billboard. Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  public bool GetTwoSided() {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_GetTwoSided(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Whether to consider angles at which an object is visible when computing the visibility weight for a given billboard</para>
  /// </summary>
  /// <param name="value">[Bool] (default = True)</param>
  public void SetUseVisibilityWeights(bool value) {
    PelretorPINVOKE.spBillboardCloudSettings_SetUseVisibilityWeights(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Whether to consider angles at which an object is visible when computing the visibility weight for a given billboard</para>
  /// </summary>
  public bool GetUseVisibilityWeights() {
    bool ret = PelretorPINVOKE.spBillboardCloudSettings_GetUseVisibilityWeights(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>How densely geometry is filled with billboards (the higher the denser)</para>
  /// </summary>
  /// <param name="value">[Real] (default = 1.0)</param>
  public void SetBillboardDensity(float value) {
    // Passed as a float with no managed check on sign or range, so zero, negative or NaN densities
    // reach native code as given.
    PelretorPINVOKE.spBillboardCloudSettings_SetBillboardDensity(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>How densely geometry is filled with billboards (the higher the denser)</para>
  /// </summary>
  public float GetBillboardDensity() {
    float ret = PelretorPINVOKE.spBillboardCloudSettings_GetBillboardDensity(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>The maximum number of planes a BC should have. Overrides the settings object below. Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  /// <param name="value">[UInt] (default = 0)</param>
  public void SetMaxPlaneCount(uint value) {
    // The uint type rules out negative values at compile time, but any large value, up to
    // 4294967295, is forwarded unchanged.
    PelretorPINVOKE.spBillboardCloudSettings_SetMaxPlaneCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>The maximum number of planes a BC should have. Overrides the settings object below. Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  public uint GetMaxPlaneCount() {
    uint ret = PelretorPINVOKE.spBillboardCloudSettings_GetMaxPlaneCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  /// <param name="value">[Real] (default = 0.0)</param>
  public void SetGeometricComplexity(float value) {
    PelretorPINVOKE.spBillboardCloudSettings_SetGeometricComplexity(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  public float GetGeometricComplexity() {
    float ret = PelretorPINVOKE.spBillboardCloudSettings_GetGeometricComplexity(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  /// <param name="value_realInputDataPtr">[RealArray3] (default = (1.0, 0.0, 0.0))</param>
  public void SetUpVector(float[] value_realInputDataPtr) {
    // The array is handed to the native entry point as is, and its length is not checked in this
    // method. Going by the defaults above, element 0 lines up with UpVectorX, since both default
    // to 1.
    PelretorPINVOKE.spBillboardCloudSettings_SetUpVector(swigCPtr, value_realInputDataPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  public spRealData GetUpVector() {
    // Each call wraps the returned pointer in a new owning spRealData. Unlike SafeCast and
    // GetFoliageSettings, this wrapper is not added to IPelretor.swigObjectsOwned.
    spRealData ret = new spRealData(PelretorPINVOKE.spBillboardCloudSettings_GetUpVector(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = 1)</param>
  public void SetUpVectorX(float value) {
    // Each component is written by its own native call. Setting a whole vector this way takes
    // three calls, any of which may throw, so a failure partway leaves the earlier components
    // applied.
    PelretorPINVOKE.spBillboardCloudSettings_SetUpVectorX(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  public float GetUpVectorX() {
    float ret = PelretorPINVOKE.spBillboardCloudSettings_GetUpVectorX(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = 0)</param>
  public void SetUpVectorY(float value) {
    PelretorPINVOKE.spBillboardCloudSettings_SetUpVectorY(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  public float GetUpVectorY() {
    float ret = PelretorPINVOKE.spBillboardCloudSettings_GetUpVectorY(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  /// <param name="value">[Real] (default = 0)</param>
  public void SetUpVectorZ(float value) {
    PelretorPINVOKE.spBillboardCloudSettings_SetUpVectorZ(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Result up vector used for rendering.</para>
  /// </summary>
  public float GetUpVectorZ() {
    float ret = PelretorPINVOKE.spBillboardCloudSettings_GetUpVectorZ(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>The channel to be taken from the material and used as an opacity channel - "Opacity" the default for regular opacity textures. "FinalColor" works in some cases. For Standard Rendering in the HDRP: "_BaseColor", for Standard in other pipelines: "_Color", for lit rendering in the HDRP: "_BaseColor". For Foliage, this has no effect. Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  /// <param name="value">[String] (default = "Opacity")</param>
  public void SetOpacityChannel(string value) {
    // The string is forwarded unchanged. Any matching against the channel names listed above is
    // done by native code, not here.
    PelretorPINVOKE.spBillboardCloudSettings_SetOpacityChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>The channel to be taken from the material and used as an opacity channel - "Opacity" the default for regular opacity textures. "FinalColor" works in some cases. For Standard Rendering in the HDRP: "_BaseColor", for Standard in other pipelines: "_Color", for lit rendering in the HDRP: "_BaseColor". For Foliage, this has no effect. Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  public string GetOpacityChannel() {
    string ret = PelretorPINVOKE.spBillboardCloudSettings_GetOpacityChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>The channel component to extract from the opacity channel texture. Use 'Auto' for differing texture adapters. Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  /// <param name="value">[EColorComponent] (default = Alpha)</param>
  public void SetOpacityChannelComponent(EColorComponent value) {
    // Like the billboard mode, the component crosses as an int, and any value cast to
    // EColorComponent is forwarded without a check.
    PelretorPINVOKE.spBillboardCloudSettings_SetOpacityChannelComponent(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>The channel component to extract from the opacity channel texture. Use 'Auto' for differing texture adapters. Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  public EColorComponent GetOpacityChannelComponent() {
    // An int from native code with no matching EColorComponent member still converts and comes
    // back as that raw value.
    EColorComponent ret = (EColorComponent)PelretorPINVOKE.spBillboardCloudSettings_GetOpacityChannelComponent(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  /// <param name="value">[Real] (default = 0.5)</param>
  public void SetOpacityCutoff(float value) {
    // There is no managed clamp, so any float, including a negative value or NaN, reaches native
    // code unchanged.
    PelretorPINVOKE.spBillboardCloudSettings_SetOpacityCutoff(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Only used by the DPCModelGeneratorParent</para>
  /// </summary>
  public float GetOpacityCutoff() {
    float ret = PelretorPINVOKE.spBillboardCloudSettings_GetOpacityCutoff(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spFoliageSettings GetFoliageSettings() {
    // Each call creates a separate managed wrapper that is marked as owning the pointer native
    // code returned. Calling this twice therefore yields two distinct wrapper objects.
    spFoliageSettings ret = new spFoliageSettings(PelretorPINVOKE.spBillboardCloudSettings_GetFoliageSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // The wrapper is registered only when no pending exception was raised by the call above.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
