/*
 * Wraps a native calculator that suggests a texture width and height for a geometry. The caller
 * first sets options such as forcing power-of-two sizes and a size multiplier. Then one of two
 * Calculate methods is run with the geometry and a deviation or an on-screen size. Afterwards the
 * results are read back through GetRecommendedWidth and GetRecommendedHeight. Every native call is
 * followed by a pending-exception check that turns native errors into managed exceptions.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spRecommendedTextureSizeCalculator : spObject {
  private HandleRef swigCPtr;

  internal spRecommendedTextureSizeCalculator(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spRecommendedTextureSizeCalculator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spRecommendedTextureSizeCalculator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native calculator only when it is owned and disposing is true, clearing ownership
  /// first so a repeat call does nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spRecommendedTextureSizeCalculator(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spRecommendedTextureSizeCalculator_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast result is an owning wrapper that is added to swigObjectsOwned only if no native error
  /// is pending.
  /// </summary>
  public static spRecommendedTextureSizeCalculator SafeCast(spObject other) {
    spRecommendedTextureSizeCalculator ret = new spRecommendedTextureSizeCalculator(PelretorPINVOKE.spRecommendedTextureSizeCalculator_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetForcePower2Texture(bool value) {
    PelretorPINVOKE.spRecommendedTextureSizeCalculator_SetForcePower2Texture(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetForcePower2Texture() {
    bool ret = PelretorPINVOKE.spRecommendedTextureSizeCalculator_GetForcePower2Texture(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The multiplier is stored natively and read back by its getter. Range checks, if any, happen on
  /// the native side.
  /// </summary>
  public void SetRecommendedTextureSizeMultiplier(float value) {
    PelretorPINVOKE.spRecommendedTextureSizeCalculator_SetRecommendedTextureSizeMultiplier(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRecommendedTextureSizeMultiplier() {
    float ret = PelretorPINVOKE.spRecommendedTextureSizeCalculator_GetRecommendedTextureSizeMultiplier(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width and height are read from the native object, so they reflect the last Calculate call made
  /// on this calculator and are not computed here.
  /// </summary>
  public uint GetRecommendedWidth() {
    uint ret = PelretorPINVOKE.spRecommendedTextureSizeCalculator_GetRecommendedWidth(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetRecommendedHeight() {
    uint ret = PelretorPINVOKE.spRecommendedTextureSizeCalculator_GetRecommendedHeight(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null geometry becomes a zero handle. These methods return nothing, and their results are
  /// read through the recommended width and height getters.
  /// </summary>
  public void CalculateBasedOnDeviation(spGeometryData geom, float deviation) {
    PelretorPINVOKE.spRecommendedTextureSizeCalculator_CalculateBasedOnDeviation(swigCPtr, spGeometryData.getCPtr(geom), deviation);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CalculateBasedOnOnScreenSize(spGeometryData geom, uint onScreenSize) {
    PelretorPINVOKE.spRecommendedTextureSizeCalculator_CalculateBasedOnOnScreenSize(swigCPtr, spGeometryData.getCPtr(geom), onScreenSize);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
