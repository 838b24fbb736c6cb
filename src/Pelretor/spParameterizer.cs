/*
 * Wraps a native parameterizer so managed code can set its options and then call Parameterize on a
 * geometry with a real array. Every setter writes to the native object and the matching getter
 * reads the value back from there. No option is cached on the managed side. The wrapper keeps its
 * own native pointer next to the one held by its base class, and deletes the native object in
 * Dispose when it owns it.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spParameterizer : spObject {
  /// <summary>
  /// Pointer to the native parameterizer as this class sees it, used for every call in this class;
  /// spObject keeps its own upcast pointer for its calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base receives the pointer
  /// converted by the native upcast, which need not equal cPtr, so each level calls native code
  /// with the pointer of its own type.
  /// </summary>
  internal spParameterizer(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spParameterizer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into any wrapped call sends a null
  /// native pointer instead of throwing a NullReferenceException in managed code.
  /// </summary>
  internal static HandleRef getCPtr(spParameterizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The inherited swigCMemOwn flag is cleared before the delete, so a repeated Dispose skips it,
  /// and the handle is then zeroed so later calls pass zero rather than a freed address. With
  /// disposing false nothing is released here and only the base runs. The base Dispose runs last,
  /// still inside the lock on the shared owned-objects set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spParameterizer(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static check answered by the native library for the given type name, so no instance is needed.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spParameterizer_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns in a new owning wrapper and registers it in
  /// IPelretor.swigObjectsOwned. If a native error is pending, the throw comes before registration
  /// and the wrapper is left unregistered. A null other is passed as a zero pointer.
  /// </summary>
  public static spParameterizer SafeCast(spObject other) {
    spParameterizer ret = new spParameterizer(PelretorPINVOKE.spParameterizer_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The geometry and the real array go in as native pointers through their getCPtr, so null
  /// arguments arrive as zero pointers. Nothing is copied back into managed memory, so any output
  /// stays in those native objects, and the bool comes straight from the native call.
  /// </summary>
  public bool Parameterize(spGeometryData geom, spRealArray arr) {
    bool ret = PelretorPINVOKE.spParameterizer_Parameterize(swigCPtr, spGeometryData.getCPtr(geom), spRealArray.getCPtr(arr));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float options, such as this one and the large-charts importance, are passed unchecked; no
  /// range is enforced in managed code.
  /// </summary>
  public void SetMaxStretch(float value) {
    PelretorPINVOKE.spParameterizer_SetMaxStretch(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter checks for a pending native error before returning, so a failed read throws rather
  /// than handing back a default value.
  /// </summary>
  public float GetMaxStretch() {
    float ret = PelretorPINVOKE.spParameterizer_GetMaxStretch(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLargeChartsImportance(float value) {
    PelretorPINVOKE.spParameterizer_SetLargeChartsImportance(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetLargeChartsImportance() {
    float ret = PelretorPINVOKE.spParameterizer_GetLargeChartsImportance(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The input and output material counts are plain unsigned values stored natively, set
  /// independently of the per-material mapping below.
  /// </summary>
  public void SetInputMaterialCount(uint value) {
    PelretorPINVOKE.spParameterizer_SetInputMaterialCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetInputMaterialCount() {
    uint ret = PelretorPINVOKE.spParameterizer_GetInputMaterialCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputMaterialCount(uint value) {
    PelretorPINVOKE.spParameterizer_SetOutputMaterialCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetOutputMaterialCount() {
    uint ret = PelretorPINVOKE.spParameterizer_GetOutputMaterialCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The input id is unsigned but the output id is a signed int, so the getter below returns
  /// whatever signed value is stored for that input, negatives included.
  /// </summary>
  public void SetInputOutputMaterialMapping(uint inMaterialId, int OutMaterialId) {
    PelretorPINVOKE.spParameterizer_SetInputOutputMaterialMapping(swigCPtr, inMaterialId, OutMaterialId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetInputOutputMaterialMapping(uint inMaterialId) {
    int ret = PelretorPINVOKE.spParameterizer_GetInputOutputMaterialMapping(swigCPtr, inMaterialId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width, height and gutter space each have a general setter and a per-image-index form that
  /// takes an id; the two forms call separate native functions.
  /// </summary>
  public void SetTextureWidth(uint value) {
    PelretorPINVOKE.spParameterizer_SetTextureWidth(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureWidth() {
    uint ret = PelretorPINVOKE.spParameterizer_GetTextureWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureWidthForImageIndex(uint id, uint value) {
    PelretorPINVOKE.spParameterizer_SetTextureWidthForImageIndex(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureWidthForImageIndex(uint id) {
    uint ret = PelretorPINVOKE.spParameterizer_GetTextureWidthForImageIndex(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureHeight(uint value) {
    PelretorPINVOKE.spParameterizer_SetTextureHeight(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureHeight() {
    uint ret = PelretorPINVOKE.spParameterizer_GetTextureHeight(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureHeightForImageIndex(uint id, uint value) {
    PelretorPINVOKE.spParameterizer_SetTextureHeightForImageIndex(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureHeightForImageIndex(uint id) {
    uint ret = PelretorPINVOKE.spParameterizer_GetTextureHeightForImageIndex(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGutterSpace(uint value) {
    PelretorPINVOKE.spParameterizer_SetGutterSpace(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetGutterSpace() {
    uint ret = PelretorPINVOKE.spParameterizer_GetGutterSpace(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGutterSpaceForImageIndex(uint id, uint value) {
    PelretorPINVOKE.spParameterizer_SetGutterSpaceForImageIndex(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetGutterSpaceForImageIndex(uint id) {
    uint ret = PelretorPINVOKE.spParameterizer_GetGutterSpaceForImageIndex(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The whole mask is passed as one unsigned value; the meaning of each bit is defined natively.
  /// </summary>
  public void SetFeatureFlagsMask(uint value) {
    PelretorPINVOKE.spParameterizer_SetFeatureFlagsMask(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetFeatureFlagsMask() {
    uint ret = PelretorPINVOKE.spParameterizer_GetFeatureFlagsMask(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The automatic-size flag and its multiplier are set through separate calls, each stored on the
  /// native object.
  /// </summary>
  public void SetUseAutomaticTextureSize(bool value) {
    PelretorPINVOKE.spParameterizer_SetUseAutomaticTextureSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseAutomaticTextureSize() {
    bool ret = PelretorPINVOKE.spParameterizer_GetUseAutomaticTextureSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAutomaticTextureSizeMultiplier(float value) {
    PelretorPINVOKE.spParameterizer_SetAutomaticTextureSizeMultiplier(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAutomaticTextureSizeMultiplier() {
    float ret = PelretorPINVOKE.spParameterizer_GetAutomaticTextureSizeMultiplier(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForcePower2Texture(bool value) {
    PelretorPINVOKE.spParameterizer_SetForcePower2Texture(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForcePower2Texture() {
    bool ret = PelretorPINVOKE.spParameterizer_GetForcePower2Texture(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex weights and visibility weights are two separate boolean switches, each set and read on
  /// its own.
  /// </summary>
  public void SetUseVertexWeights(bool value) {
    PelretorPINVOKE.spParameterizer_SetUseVertexWeights(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseVertexWeights() {
    bool ret = PelretorPINVOKE.spParameterizer_GetUseVertexWeights(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseVisibilityWeights(bool value) {
    PelretorPINVOKE.spParameterizer_SetUseVisibilityWeights(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseVisibilityWeights() {
    bool ret = PelretorPINVOKE.spParameterizer_GetUseVisibilityWeights(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
