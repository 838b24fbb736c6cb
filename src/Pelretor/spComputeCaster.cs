/*
 * Wraps a native compute caster object so managed callers can set its inputs, run a bake and read
 * results, forwarding every call through PelretorPINVOKE with the object's native handle. After
 * each native call the wrapper checks SWIGPendingException.Pending and throws the recorded
 * exception, so native errors surface as managed exceptions before any result is used. Getters
 * that return objects build new wrappers that own their pointer and register them in
 * IPelretor.swigObjectsOwned, the same collection Dispose locks on. RunProcessing reports its
 * native status as an EErrorCodes value rather than by throwing, so callers must check that value
 * separately from exceptions.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps two views of one native object: the base class gets the upcast pointer for inherited
/// members, and this class keeps the original pointer for compute-caster calls.
/// </summary>
public class spComputeCaster : spMaterialCaster {
  /// <summary>
  /// Pointer exactly as given to the constructor. Wrapping it in a HandleRef with this as the
  /// wrapper keeps the managed object reachable while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; every wrapper this class creates
  /// in its own methods passes true.
  /// </summary>
  internal spComputeCaster(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spComputeCaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing, so a setter such as SetScene(null)
  /// passes a null native pointer on.
  /// </summary>
  internal static HandleRef getCPtr(spComputeCaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds the lock on the shared owned-object collection so disposal can't interleave with
  /// wrappers being registered. The ownership flag is cleared before the delete: a first call with
  /// true deletes, and a second call sees false, skips deletion and only reaches base.Dispose. With
  /// disposing false nothing is deleted here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spComputeCaster(swigCPtr);
          // After deletion, later calls through this wrapper pass a zero handle rather than the
          // freed pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spComputeCaster_IsClassA(type);
    // If the native call recorded an exception, it is thrown here before the result is returned;
    // every method in both classes repeats this check after its call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with no managed null check, marked as owning and registered. When
  /// the type is uncertain, IsClassA can be asked first.
  /// </summary>
  public static spComputeCaster SafeCast(spObject other) {
    spComputeCaster ret = new spComputeCaster(PelretorPINVOKE.spComputeCaster_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh wrapper, so two calls give two distinct managed objects, each owning
  /// and registered. Every object-returning getter below follows the same pattern.
  /// </summary>
  public spMaterialCasterSettings GetMaterialCasterSettings() {
    spMaterialCasterSettings ret = new spMaterialCasterSettings(PelretorPINVOKE.spComputeCaster_GetMaterialCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Only the handle crosses over; the ownership flag of the passed wrapper is not changed here, so
  /// the caller still disposes it.
  /// </summary>
  public void SetCasterSource(spMaterialCasterSource value) {
    PelretorPINVOKE.spComputeCaster_SetCasterSource(swigCPtr, spMaterialCasterSource.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialCasterSource GetCasterSource() {
    spMaterialCasterSource ret = new spMaterialCasterSource(PelretorPINVOKE.spComputeCaster_GetCasterSource(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceTextures(spTextureTable value) {
    PelretorPINVOKE.spComputeCaster_SetSourceTextures(swigCPtr, spTextureTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spTextureTable GetSourceTextures() {
    spTextureTable ret = new spTextureTable(PelretorPINVOKE.spComputeCaster_GetSourceTextures(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetSourceMaterials(spMaterialTable value) {
    PelretorPINVOKE.spComputeCaster_SetSourceMaterials(swigCPtr, spMaterialTable.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMaterialTable GetSourceMaterials() {
    spMaterialTable ret = new spMaterialTable(PelretorPINVOKE.spComputeCaster_GetSourceMaterials(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// No managed range check is made; any int, including a negative one, reaches the native call as
  /// is.
  /// </summary>
  public void SetDestMaterialId(int value) {
    PelretorPINVOKE.spComputeCaster_SetDestMaterialId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDestMaterialId() {
    int ret = PelretorPINVOKE.spComputeCaster_GetDestMaterialId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMappingImage(spMappingImage value) {
    PelretorPINVOKE.spComputeCaster_SetMappingImage(swigCPtr, spMappingImage.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spMappingImage GetMappingImage() {
    spMappingImage ret = new spMappingImage(PelretorPINVOKE.spComputeCaster_GetMappingImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetOutputFilePath(string value) {
    PelretorPINVOKE.spComputeCaster_SetOutputFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOutputFilePath() {
    string ret = PelretorPINVOKE.spComputeCaster_GetOutputFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutputImage(spImageData value) {
    PelretorPINVOKE.spComputeCaster_SetOutputImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spImageData GetOutputImage() {
    spImageData ret = new spImageData(PelretorPINVOKE.spComputeCaster_GetOutputImage(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetScene(spScene value) {
    PelretorPINVOKE.spComputeCaster_SetScene(swigCPtr, spScene.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spScene GetScene() {
    spScene ret = new spScene(PelretorPINVOKE.spComputeCaster_GetScene(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The copy is typed as the base spMaterialCaster, not spComputeCaster; SafeCast on it gives back
  /// the compute-specific wrapper.
  /// </summary>
  public spMaterialCaster NewCopy() {
    spMaterialCaster ret = new spMaterialCaster(PelretorPINVOKE.spComputeCaster_NewCopy(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to EErrorCodes; a value with no named member still casts
  /// without error, so compare against known codes rather than assume one.
  /// </summary>
  public EErrorCodes RunProcessing() {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spComputeCaster_RunProcessing(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spComputeCaster_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read straight from the native object with no managed clamping or scaling.
  /// </summary>
  public float GetPercentDone() {
    float ret = PelretorPINVOKE.spComputeCaster_GetPercentDone(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToJSON() {
    string ret = PelretorPINVOKE.spComputeCaster_ToJSON(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike GetMaterialCasterSettings, which is typed as the base settings class, this returns the
  /// compute-specific settings wrapper, again owning and registered.
  /// </summary>
  public spComputeCasterSettings GetComputeCasterSettings() {
    spComputeCasterSettings ret = new spComputeCasterSettings(PelretorPINVOKE.spComputeCaster_GetComputeCasterSettings(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetDebugOutputShaderFolder(string value) {
    PelretorPINVOKE.spComputeCaster_SetDebugOutputShaderFolder(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetDebugOutputShaderFolder() {
    string ret = PelretorPINVOKE.spComputeCaster_GetDebugOutputShaderFolder(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three arrays are passed by handle, so anything the native side places in them is visible
  /// through the caller's wrappers afterwards; a null array becomes a zero handle. Status comes
  /// back as EErrorCodes, as with RunProcessing.
  /// </summary>
  public EErrorCodes GenerateShaderSources(spStringArray outputShaderSourceArray, spStringArray outputShaderBindingDigestArray, spStringArray outputShaderSourceDigestArray) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spComputeCaster_GenerateShaderSources(swigCPtr, spStringArray.getCPtr(outputShaderSourceArray), spStringArray.getCPtr(outputShaderBindingDigestArray), spStringArray.getCPtr(outputShaderSourceDigestArray));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
