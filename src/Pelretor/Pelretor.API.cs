/*
 * Wraps a native color caster so managed code can set its inputs, start a bake and read back its
 * state and results. Each instance keeps a HandleRef to the native pointer, and its base class
 * gets an upcast pointer to the same native object. Every method forwards to one PelretorPINVOKE
 * entry point and then rethrows any exception the native layer left pending. Getters that return
 * objects build a new owning wrapper on each call and register it in IPelretor.swigObjectsOwned,
 * the collection that Dispose locks on.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spColorCaster : spMaterialCaster {
  /// <summary>
  /// Pointer to the native caster. Once this wrapper releases the native object it becomes a zero
  /// handle, and later native calls through this wrapper receive that zero pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by spColorCaster_SWIGUpcast, while this class keeps
  /// the unconverted cPtr. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spColorCaster(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spColorCaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other wrappers use this to pass a caster to native calls. A null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(spColorCaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on the shared swigObjectsOwned collection. The ownership flag is cleared
  /// before the delete, so a second Dispose cannot free the same native object again. base.Dispose
  /// runs whether or not disposing is true.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spColorCaster(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static new bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spColorCaster_IsClassA(type);
    // Every wrapper method checks this flag right after its native call. Without the check, an
    // exception recorded by the native layer would stay pending instead of reaching this caller.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new owning wrapper, even if the native cast returns a zero pointer. In that
  /// case Dispose skips the native delete because the handle is zero. The wrapper is registered
  /// only after the exception check passes, so a throw leaves nothing in swigObjectsOwned.
  /// </summary>
  public static spColorCaster SafeCast(spObject other) {
    spColorCaster ret = new spColorCaster(PelretorPINVOKE.spColorCaster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a separate owning wrapper and registers it, so two
  /// calls give two distinct managed objects.
  /// </summary>
  public spMaterialCasterSettings GetMaterialCasterSettings() {
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spColorCaster_GetMaterialCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetCasterSource(spMaterialCasterSource value) {
    // getCPtr turns a null value into a zero handle, so null reaches the native setter as a zero
    // pointer.
    PelretorPINVOKE.spColorCaster_SetCasterSource(swigCPtr, spMaterialCasterSource.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialCasterSource GetCasterSource() {
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spColorCaster_GetCasterSource(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spColorCaster_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spColorCaster_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spColorCaster_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spColorCaster_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetDestMaterialId(int value) {
    PelretorPINVOKE.spColorCaster_SetDestMaterialId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDestMaterialId() {
    int ret = PelretorPINVOKE.spColorCaster_GetDestMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spColorCaster_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spColorCaster_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetOutputFilePath(string value) {
    PelretorPINVOKE.spColorCaster_SetOutputFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputFilePath() {
    string ret = PelretorPINVOKE.spColorCaster_GetOutputFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImage(spImageData value) {
    PelretorPINVOKE.spColorCaster_SetOutputImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spImageData GetOutputImage() {
    spImageData ret = new spImageData(PelretorPINVOKE.spColorCaster_GetOutputImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spColorCaster_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spColorCaster_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Declared new, not override, so a call made through a spMaterialCaster reference reaches the
  /// base version. The copy is returned as the base wrapper type.
  /// </summary>
  public new spMaterialCaster NewCopy() {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spColorCaster_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public new EErrorCodes RunProcessing() {
    // The native int is cast straight to EErrorCodes. A value with no named member still converts
    // without error.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spColorCaster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void Clear() {
    PelretorPINVOKE.spColorCaster_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public new float GetPercentDone() {
    float ret = PelretorPINVOKE.spColorCaster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new string ToJSON() {
    string ret = PelretorPINVOKE.spColorCaster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetLastCastingWasSkipped() {
    bool ret = PelretorPINVOKE.spColorCaster_GetLastCastingWasSkipped(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper here is typed as spColorCasterSettings, a subclass of spMaterialCasterSettings.
  /// Its color-specific members can therefore be used without a SafeCast.
  /// </summary>
  public spColorCasterSettings GetColorCasterSettings() {
    spColorCasterSettings ret = new spColorCasterSettings(PelretorPINVOKE.spColorCaster_GetColorCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
