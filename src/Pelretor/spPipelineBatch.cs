/*
 * Wraps a native pipeline batch. Jobs are added either as in-memory pipeline and scene objects
 * through Queue or as pairs of file paths through QueueFile, and Run executes the batch with a
 * chosen run mode and returns an error code. Per-index accessors read back the pipeline, scene and
 * output paths of each entry. Every method passes this wrapper's native pointer to a
 * PelretorPINVOKE entry point and then rethrows any exception the native side left pending.
 * Objects handed back by the batch are wrapped as owned and registered in
 * IPelretor.swigObjectsOwned.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spPipelineBatch : spObject {
  /// <summary>
  /// Native pointer typed as this derived class. The base class receives a separately upcast
  /// pointer from the constructor, so the native calls made in this class use this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; every wrapper that the shown
  /// methods return is built with true.
  /// </summary>
  internal spPipelineBatch(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spPipelineBatch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero-pointer handle, so passing null into a native call sends a zero
  /// pointer instead of throwing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(spPipelineBatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on IPelretor.swigObjectsOwned. swigCMemOwn is cleared before the native
  /// delete, so a second Dispose does not delete again, and a zero handle skips the delete.
  /// base.Dispose runs in every case, including when disposing is false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)    {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spPipelineBatch(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spPipelineBatch_IsClassA(type);
    // Checked after each native call. A pending exception recorded by the native side is rethrown
    // here as a managed exception.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spPipelineBatch SafeCast(spObject other) {
    // The wrapper is built as owned, but it is added to swigObjectsOwned only after the
    // pending-exception check; if that check throws, the wrapper is never registered.
    spPipelineBatch ret = new spPipelineBatch(PelretorPINVOKE.spPipelineBatch_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetStoragePath(string path) {
    PelretorPINVOKE.spPipelineBatch_SetStoragePath(swigCPtr, path);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetStoragePath() {
    string ret = PelretorPINVOKE.spPipelineBatch_GetStoragePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments go through getCPtr, so a null pipeline or scene reaches native code as a zero
  /// pointer. The returned uint comes straight from the native call.
  /// </summary>
  public uint Queue(spPipeline pipeline, spScene scene) {
    uint ret = PelretorPINVOKE.spPipelineBatch_Queue(swigCPtr, spPipeline.getCPtr(pipeline), spScene.getCPtr(scene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint QueueFile(string pipeline, string scene) {
    uint ret = PelretorPINVOKE.spPipelineBatch_QueueFile(swigCPtr, pipeline, scene);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The run mode crosses as its int value. The result is cast back to EErrorCodes without
  /// validation, so a native code outside the enum still yields an enum value.
  /// </summary>
  public EErrorCodes Run(EPipelineRunMode runMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spPipelineBatch_Run(swigCPtr, (int)runMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owned scene wrapper that is registered in swigObjectsOwned, and
  /// disposing it deletes the native scene.
  /// </summary>
  public spScene LoadProcessedScene(uint handle) {
    spScene ret = new spScene(PelretorPINVOKE.spPipelineBatch_LoadProcessedScene(swigCPtr, handle), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetBatchCount() {
    uint ret = PelretorPINVOKE.spPipelineBatch_GetBatchCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetPipelinePath, GetScenePath and GetOutputPath pass index to native code unchanged. Nothing
  /// on the managed side checks it against GetBatchCount.
  /// </summary>
  public string GetPipelinePath(uint index) {
    string ret = PelretorPINVOKE.spPipelineBatch_GetPipelinePath(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetScenePath(uint index) {
    string ret = PelretorPINVOKE.spPipelineBatch_GetScenePath(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetOutputPath(uint index) {
    string ret = PelretorPINVOKE.spPipelineBatch_GetOutputPath(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spPipelineBatch_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mode is stored natively as an int, and GetCascadedRunMode casts it back without
  /// validation.
  /// </summary>
  public void SetCascadedRunMode(EPipelineRunMode mode) {
    PelretorPINVOKE.spPipelineBatch_SetCascadedRunMode(swigCPtr, (int)mode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EPipelineRunMode GetCascadedRunMode() {
    EPipelineRunMode ret = (EPipelineRunMode)PelretorPINVOKE.spPipelineBatch_GetCascadedRunMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPelretorBatchPath(string value) {
    PelretorPINVOKE.spPipelineBatch_SetPelretorBatchPath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPelretorBatchPath() {
    string ret = PelretorPINVOKE.spPipelineBatch_GetPelretorBatchPath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
