/*
 * Wraps one native normal caster behind a managed handle. Callers set its inputs through the
 * setters (scene, mapping image, source materials and textures, destination material id, output
 * path or image), start it with RunProcessing, and read progress or results through the getters.
 * Every method makes a single native call and then checks the shared pending-exception slot, so a
 * native error is thrown as a managed exception right after the call that raised it. Each getter
 * that returns an object builds a new owning wrapper and adds it to the shared
 * IPelretor.swigObjectsOwned collection, the same object Dispose locks on.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spNormalCaster : spMaterialCaster {
  /// <summary>
  /// Pointer to the native object as it was passed to the constructor; every spNormalCaster_* call
  /// below receives this handle, while the base class keeps its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after spNormalCaster_SWIGUpcast, so base-class members and
  /// this class address the same native object through their own pointer types; cMemoryOwn decides
  /// whether Dispose may delete it.
  /// </summary>
  internal spNormalCaster(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spNormalCaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null to a setter sends a null native pointer
  /// instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(spNormalCaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the shared swigObjectsOwned collection. The native object is deleted only
  /// on an explicit dispose of a wrapper that owns its memory; other paths just release the handle
  /// through the base class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(global::Pelretor.IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose call finds
          // nothing to free and cannot delete the same native object twice.
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spNormalCaster(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
      }
      // Called for every path, owning or not, so the base class can release its own upcast handle
      // while the lock is still held.
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spNormalCaster_IsClassA(type);
    // Native errors are stored in a pending slot rather than unwinding across the boundary. This
    // check turns them into a thrown exception before the result is returned, and every method in
    // both classes repeats it.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static spNormalCaster SafeCast(spObject other) {
    // The wrapper is created as owning (true) and registered in swigObjectsOwned before it is
    // returned; a null other is passed on as a zero handle.
    spNormalCaster ret = new spNormalCaster(PelretorPINVOKE.spNormalCaster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public spMaterialCasterSettings GetMaterialCasterSettings() {
    // Returns the settings typed as the base settings class; GetNormalCasterSettings below returns
    // them as spNormalCasterSettings with the normal-specific options.
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spNormalCaster_GetMaterialCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public void SetCasterSource(spMaterialCasterSource value) {
    // Passes only the native pointer of value; a null value is sent as a zero pointer through
    // getCPtr.
    PelretorPINVOKE.spNormalCaster_SetCasterSource(swigCPtr, spMaterialCasterSource.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialCasterSource GetCasterSource() {
    // Each call creates a fresh owning wrapper, so two calls give two distinct managed objects,
    // each added to swigObjectsOwned.
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spNormalCaster_GetCasterSource(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spNormalCaster_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spNormalCaster_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spNormalCaster_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spNormalCaster_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  /// <summary>
  /// The id is passed to the native side unchanged; this wrapper applies no range check.
  /// </summary>
  public void SetDestMaterialId(int value) {
    PelretorPINVOKE.spNormalCaster_SetDestMaterialId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDestMaterialId() {
    int ret = PelretorPINVOKE.spNormalCaster_GetDestMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spNormalCaster_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spNormalCaster_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public void SetOutputFilePath(string value) {
    // The string is marshalled by the P/Invoke layer; the wrapper does not check or normalise the
    // path.
    PelretorPINVOKE.spNormalCaster_SetOutputFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputFilePath() {
    string ret = PelretorPINVOKE.spNormalCaster_GetOutputFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetOutputImage(spImageData value) {
    PelretorPINVOKE.spNormalCaster_SetOutputImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spImageData GetOutputImage() {
    spImageData ret = new spImageData(PelretorPINVOKE.spNormalCaster_GetOutputImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public void SetScene(spScene value) {
    PelretorPINVOKE.spNormalCaster_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spNormalCaster_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public spMaterialCaster NewCopy() {
    // The copy comes back typed as spMaterialCaster, not spNormalCaster, and is registered as
    // owned like the other returned objects.
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spNormalCaster_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }
  
  public EErrorCodes RunProcessing() {
    // The native int is cast straight to EErrorCodes, with no check that it is a defined member. A
    // caller has to handle both outcomes: a returned error code, and an exception thrown by the
    // pending check.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spNormalCaster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void Clear() {
    PelretorPINVOKE.spNormalCaster_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public float GetPercentDone() {
    // Read from the native object on each call; the wrapper caches nothing.
    float ret = PelretorPINVOKE.spNormalCaster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public string ToJSON() {
    // Serialises the native object's state through the native call; the wrapper returns the string
    // as received.
    string ret = PelretorPINVOKE.spNormalCaster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spNormalCasterSettings GetNormalCasterSettings() {
    // Like the other getters, this wraps the returned pointer as owning and registers it in
    // swigObjectsOwned.
    spNormalCasterSettings ret = new spNormalCasterSettings(PelretorPINVOKE.spNormalCaster_GetNormalCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
