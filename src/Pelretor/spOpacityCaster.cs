/*
 * Wraps a native opacity caster in a managed class and forwards each call through PelretorPINVOKE.
 * A caller attaches inputs such as the caster source, source textures and materials, mapping
 * image, scene and output path or image, then calls RunProcessing and reads back the result code.
 * After each native call the wrapper checks PelretorPINVOKE.SWIGPendingException and rethrows any
 * recorded exception, so failures surface as managed exceptions rather than as return values.
 * Getters that hand back another native object wrap it in a new owning wrapper and add it to
 * IPelretor.swigObjectsOwned, the same collection Dispose locks on.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Members marked new hide the base class versions rather than overriding them, so these
/// opacity-specific native entry points run only when the call is made through a reference typed as
/// spOpacityCaster; through a spMaterialCaster reference the base implementation runs.
/// </summary>
public class spOpacityCaster : spMaterialCaster {
  /// <summary>
  /// Holds the pointer exactly as passed in, while the base class is given the result of
  /// spOpacityCaster_SWIGUpcast, so the two handles are not assumed to hold the same address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base, which exposes it as swigCMemOwn; when it is true, Dispose deletes
  /// the native object. Making this the HandleRef wrapper keeps the managed object reachable for
  /// the duration of each native call that uses the pointer.
  /// </summary>
  internal spOpacityCaster(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spOpacityCaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native setter hands it a null
  /// pointer instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(spOpacityCaster obj) {
    if(obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs under a lock on IPelretor.swigObjectsOwned, so disposals that take the same lock do not
  /// interleave. The native object is deleted only when disposing is true and this wrapper owns it;
  /// when disposing is false, only the base Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose finds swigCMemOwn false
          // and never deletes the same native object twice; zeroing the handle afterwards makes
          // getCPtr return a null pointer from then on.
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spOpacityCaster(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      // Base disposal runs inside the same lock, whatever the ownership state.
      base.Dispose(disposing);
    }
  }

  public new static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spOpacityCaster_IsClassA(type);
    // The native layer records an exception instead of throwing across the boundary; it is
    // rethrown here after the call, and ret is discarded. Every method below repeats this check.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static spOpacityCaster SafeCast(spObject other) {
    // The native result is wrapped with ownership true and added to IPelretor.swigObjectsOwned,
    // while other keeps its own wrapper and ownership unchanged.
    spOpacityCaster ret = new spOpacityCaster(PelretorPINVOKE.spOpacityCaster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Returns the settings typed as the base spMaterialCasterSettings; GetOpacityCasterSettings
  /// gives the opacity-specific accessors.
  /// </summary>
  new public spMaterialCasterSettings GetMaterialCasterSettings() {
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spOpacityCaster_GetMaterialCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Setters pass only the pointer from getCPtr and leave the argument's ownership flag untouched,
  /// so the caller's wrapper still governs its own disposal.
  /// </summary>
  new public void SetCasterSource(spMaterialCasterSource value) {
    PelretorPINVOKE.spOpacityCaster_SetCasterSource(swigCPtr, spMaterialCasterSource.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public spMaterialCasterSource GetCasterSource() {
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spOpacityCaster_GetCasterSource(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  new public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spOpacityCaster_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spOpacityCaster_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  new public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spOpacityCaster_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spOpacityCaster_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  new public void SetDestMaterialId(int value) {
    PelretorPINVOKE.spOpacityCaster_SetDestMaterialId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public int GetDestMaterialId() {
    int ret = PelretorPINVOKE.spOpacityCaster_GetDestMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spOpacityCaster_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spOpacityCaster_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  new public void SetOutputFilePath(string value) {
    PelretorPINVOKE.spOpacityCaster_SetOutputFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public string GetOutputFilePath() {
    string ret = PelretorPINVOKE.spOpacityCaster_GetOutputFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public void SetOutputImage(spImageData value) {
    PelretorPINVOKE.spOpacityCaster_SetOutputImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public spImageData GetOutputImage() {
    spImageData ret = new spImageData(PelretorPINVOKE.spOpacityCaster_GetOutputImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  new public void SetScene(spScene value) {
    PelretorPINVOKE.spOpacityCaster_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spOpacityCaster_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The copy comes back as a plain spMaterialCaster wrapper, not spOpacityCaster, so the
  /// opacity-specific members on it are reached through SafeCast.
  /// </summary>
  new public spMaterialCaster NewCopy() {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spOpacityCaster_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to EErrorCodes without range checking, and a pending native
  /// exception is thrown before any code is returned.
  /// </summary>
  new public EErrorCodes RunProcessing() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spOpacityCaster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public void Clear() {
    PelretorPINVOKE.spOpacityCaster_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  new public float GetPercentDone() {
    float ret = PelretorPINVOKE.spOpacityCaster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public string ToJSON() {
    string ret = PelretorPINVOKE.spOpacityCaster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public spOpacityCasterSettings GetOpacityCasterSettings() {
    spOpacityCasterSettings ret = new spOpacityCasterSettings(PelretorPINVOKE.spOpacityCaster_GetOpacityCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
