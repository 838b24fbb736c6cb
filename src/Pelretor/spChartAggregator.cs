/*
 * Wraps a native chart-packing object behind a handle and keeps no settings in managed code. Every
 * setter and getter passes the handle and its arguments to a matching native entry point, so all
 * state lives on the native side. After each call, any exception the native side left pending is
 * rethrown. Dispose deletes the native object once, and only when this wrapper owns it. SafeCast
 * builds a new owning wrapper and records it in the shared IPelretor.swigObjectsOwned collection,
 * which Dispose locks.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {
public class spChartAggregator : spObject {
  /// <summary>
  /// Pointer to the native object as this class's own type. The base class receives the upcast
  /// pointer instead, so the two handles need not hold the same address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base is built from the
  /// upcast pointer, and this class keeps the raw cPtr for its own calls.
  /// </summary>
  internal spChartAggregator(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spChartAggregator_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null straight through to native
  /// calls, which then receive IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(spChartAggregator obj) {
    if (obj == null) return new HandleRef(null, IntPtr.Zero); else return obj.swigCPtr;
  }

    /// <summary>
    /// Runs under the lock on IPelretor.swigObjectsOwned. Native deletion happens only on the
    /// disposing path and only when this wrapper owns the memory. When disposing is false, only
    /// base.Dispose runs.
    /// </summary>
    protected override void Dispose (bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete call, so a second Dispose finds swigCMemOwn
            // false and cannot delete the same native object twice.
            swigCMemOwn = false;
            if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spChartAggregator(swigCPtr);
            // The handle is reset to zero, so any later call through this wrapper passes a null
            // pointer instead of a freed one.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }

        // Runs whether or not anything was deleted above, so the base class always gets its own
        // cleanup.
        base.Dispose (disposing);
      }
    }

  /// <summary>
  /// Static query with no instance handle: only the type name string goes to the native side, which
  /// returns the bool answer.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spChartAggregator_IsClassA(type);
    // Native errors are not thrown across the call boundary. They are stored as pending, and this
    // check turns them into a managed exception right after the call. Every method below repeats
    // the same step.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the other object's handle, or a zero handle when other is null. A new wrapper is built
  /// around whatever pointer comes back, so the result is never null.
  /// </summary>
  public static spChartAggregator SafeCast(spObject other) {
    // The new wrapper is marked as owning the native memory, so disposing it will call the native
    // delete.
    spChartAggregator ret = new spChartAggregator(PelretorPINVOKE.spChartAggregator_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    // The owned wrapper is recorded in the shared collection that Dispose also locks.
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Hands the native handles of geom and arr to the native packer and returns its bool result
  /// unchanged. A null argument becomes a zero pointer through getCPtr.
  /// </summary>
  public bool Parameterize(spGeometryData geom, spRealArray arr) {
    bool ret = PelretorPINVOKE.spChartAggregator_Parameterize(swigCPtr, spGeometryData.getCPtr(geom), spRealArray.getCPtr(arr));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is sent to the native object as given. No range check happens on the managed side.
  /// </summary>
  public void SetInputMaterialCount(uint value) {
    PelretorPINVOKE.spChartAggregator_SetInputMaterialCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetInputMaterialCount() {
    uint ret = PelretorPINVOKE.spChartAggregator_GetInputMaterialCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputMaterialCount(uint value) {
    PelretorPINVOKE.spChartAggregator_SetOutputMaterialCount(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetOutputMaterialCount() {
    uint ret = PelretorPINVOKE.spChartAggregator_GetOutputMaterialCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The input id is unsigned but the output id is a signed int, so negative output values reach
  /// the native side unchanged.
  /// </summary>
  public void SetInputOutputMaterialMapping(uint inMaterialId, int outMaterialId) {
    PelretorPINVOKE.spChartAggregator_SetInputOutputMaterialMapping(swigCPtr, inMaterialId, outMaterialId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the signed output id stored natively for the given input id. A negative result is
  /// passed through as is.
  /// </summary>
  public int GetInputOutputMaterialMapping(uint inMaterialId) {
    int ret = PelretorPINVOKE.spChartAggregator_GetInputOutputMaterialMapping(swigCPtr, inMaterialId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets one texture width for the whole object. The ForMaterialIndex variants below take an extra
  /// id for a single material.
  /// </summary>
  public void SetTextureWidth(uint value) {
    PelretorPINVOKE.spChartAggregator_SetTextureWidth(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureWidth() {
    uint ret = PelretorPINVOKE.spChartAggregator_GetTextureWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-material variant keyed by id. The id is forwarded without a bounds check here.
  /// </summary>
  public void SetTextureWidthForMaterialIndex(uint id, uint value) {
    PelretorPINVOKE.spChartAggregator_SetTextureWidthForMaterialIndex(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureWidthForMaterialIndex(uint id) {
    uint ret = PelretorPINVOKE.spChartAggregator_GetTextureWidthForMaterialIndex(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Height counterpart of SetTextureWidth, with the same shape of arguments.
  /// </summary>
  public void SetTextureHeight(uint value) {
    PelretorPINVOKE.spChartAggregator_SetTextureHeight(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureHeight() {
    uint ret = PelretorPINVOKE.spChartAggregator_GetTextureHeight(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureHeightForMaterialIndex(uint id, uint value) {
    PelretorPINVOKE.spChartAggregator_SetTextureHeightForMaterialIndex(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTextureHeightForMaterialIndex(uint id) {
    uint ret = PelretorPINVOKE.spChartAggregator_GetTextureHeightForMaterialIndex(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gutter value is unsigned, so negative sizes cannot be expressed from this side.
  /// </summary>
  public void SetGutterSpace(uint value) {
    PelretorPINVOKE.spChartAggregator_SetGutterSpace(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetGutterSpace() {
    uint ret = PelretorPINVOKE.spChartAggregator_GetGutterSpace(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-material gutter, keyed by id like the other ForMaterialIndex setters.
  /// </summary>
  public void SetGutterSpaceForMaterialIndex(uint id, uint value) {
    PelretorPINVOKE.spChartAggregator_SetGutterSpaceForMaterialIndex(swigCPtr, id, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetGutterSpaceForMaterialIndex(uint id) {
    uint ret = PelretorPINVOKE.spChartAggregator_GetGutterSpaceForMaterialIndex(swigCPtr, id);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a flag is stored. What it changes is decided entirely on the native side.
  /// </summary>
  public void SetUseAutomaticTextureSize(bool value) {
    PelretorPINVOKE.spChartAggregator_SetUseAutomaticTextureSize(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseAutomaticTextureSize() {
    bool ret = PelretorPINVOKE.spChartAggregator_GetUseAutomaticTextureSize(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float multiplier forwarded as is. No range or NaN check happens here.
  /// </summary>
  public void SetAutomaticTextureSizeMultiplier(float value) {
    PelretorPINVOKE.spChartAggregator_SetAutomaticTextureSizeMultiplier(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAutomaticTextureSizeMultiplier() {
    float ret = PelretorPINVOKE.spChartAggregator_GetAutomaticTextureSizeMultiplier(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool flag sent straight to the native object.
  /// </summary>
  public void SetForcePower2Texture(bool value) {
    PelretorPINVOKE.spChartAggregator_SetForcePower2Texture(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForcePower2Texture() {
    bool ret = PelretorPINVOKE.spChartAggregator_GetForcePower2Texture(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TexCoordLevel and TexCoordName are separate native settings, each forwarded independently.
  /// </summary>
  public void SetTexCoordLevel(uint value) {
    PelretorPINVOKE.spChartAggregator_SetTexCoordLevel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTexCoordLevel() {
    uint ret = PelretorPINVOKE.spChartAggregator_GetTexCoordLevel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled to the native call. This class keeps no copy of it.
  /// </summary>
  public void SetTexCoordName(string value) {
    PelretorPINVOKE.spChartAggregator_SetTexCoordName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetTexCoordName() {
    string ret = PelretorPINVOKE.spChartAggregator_GetTexCoordName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, so any int cast to EChartAggregatorMode is forwarded,
  /// including unnamed values.
  /// </summary>
  public void SetChartAggregatorMode(EChartAggregatorMode value) {
    PelretorPINVOKE.spChartAggregator_SetChartAggregatorMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EChartAggregatorMode GetChartAggregatorMode() {
    // The native int is cast back without validation. An unknown value comes back as an unnamed
    // enum member instead of an error.
    EChartAggregatorMode ret = (EChartAggregatorMode)PelretorPINVOKE.spChartAggregator_GetChartAggregatorMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same int round trip as the aggregator mode. GetSurfaceAreaScale likewise casts without
  /// checking.
  /// </summary>
  public void SetSurfaceAreaScale(ESurfaceAreaScale value) {
    PelretorPINVOKE.spChartAggregator_SetSurfaceAreaScale(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ESurfaceAreaScale GetSurfaceAreaScale() {
    ESurfaceAreaScale ret = (ESurfaceAreaScale)PelretorPINVOKE.spChartAggregator_GetSurfaceAreaScale(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set-only. This class has no getter for this setting.
  /// </summary>
  public void SetSeparateOverlappingCharts(bool value) {
    PelretorPINVOKE.spChartAggregator_SetSeparateOverlappingCharts(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the table's native handle is passed. This object keeps no managed reference to the
  /// spMaterialTable wrapper.
  /// </summary>
  public void SetMaterialTable(spMaterialTable value) {
    PelretorPINVOKE.spChartAggregator_SetMaterialTable(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with the material table, only the native handle is forwarded and no managed reference is
  /// kept.
  /// </summary>
  public void SetTextureTable(spTextureTable value) {
    PelretorPINVOKE.spChartAggregator_SetTextureTable(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only value computed natively. This class offers no setter for it.
  /// </summary>
  public uint GetKeepOriginalChartSizesTextureWidth() {
    uint ret = PelretorPINVOKE.spChartAggregator_GetKeepOriginalChartSizesTextureWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed by outputId, unlike the setters, which take a plain id.
  /// </summary>
  public uint GetKeepOriginalChartSizesTextureWidthForMaterialIndex(uint outputId) {
    uint ret = PelretorPINVOKE.spChartAggregator_GetKeepOriginalChartSizesTextureWidthForMaterialIndex(swigCPtr, outputId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetKeepOriginalChartSizesTextureHeight() {
    uint ret = PelretorPINVOKE.spChartAggregator_GetKeepOriginalChartSizesTextureHeight(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Height counterpart of the per-output width query, keyed the same way.
  /// </summary>
  public uint GetKeepOriginalChartSizesTextureHeightForMaterialIndex(uint outputId) {
    uint ret = PelretorPINVOKE.spChartAggregator_GetKeepOriginalChartSizesTextureHeightForMaterialIndex(swigCPtr, outputId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Channel name string forwarded to the native object. GetOriginalChartProportionsChannel returns
  /// the native value, not a cached copy.
  /// </summary>
  public void SetOriginalChartProportionsChannel(string value) {
    PelretorPINVOKE.spChartAggregator_SetOriginalChartProportionsChannel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOriginalChartProportionsChannel() {
    string ret = PelretorPINVOKE.spChartAggregator_GetOriginalChartProportionsChannel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool flag stored natively. Its effect on packing is not visible from this class.
  /// </summary>
  public void SetUseVertexWeights(bool value) {
    PelretorPINVOKE.spChartAggregator_SetUseVertexWeights(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseVertexWeights() {
    bool ret = PelretorPINVOKE.spChartAggregator_GetUseVertexWeights(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool flag sent straight to the native object. GetLockUVRotation reads it back from there.
  /// </summary>
  public void SetLockUVRotation(bool value) {
    PelretorPINVOKE.spChartAggregator_SetLockUVRotation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetLockUVRotation() {
    bool ret = PelretorPINVOKE.spChartAggregator_GetLockUVRotation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Last flag in the class. Like the others, it goes straight to the native object and is read
  /// back through GetExpandZeroAreaUVs.
  /// </summary>
  public void SetExpandZeroAreaUVs(bool value) {
    PelretorPINVOKE.spChartAggregator_SetExpandZeroAreaUVs(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetExpandZeroAreaUVs() {
    bool ret = PelretorPINVOKE.spChartAggregator_GetExpandZeroAreaUVs(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
