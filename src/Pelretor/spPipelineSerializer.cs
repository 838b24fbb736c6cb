/*
 * Wraps a native serializer that writes pipelines and pipeline batches to files and rebuilds them
 * from files. Load methods return new wrappers that own their native object and are registered in
 * IPelretor.swigObjectsOwned. Save methods pass the given object by native pointer and return
 * nothing, so a native failure appears only as the pending exception rethrown after the call.
 */
namespace Pelretor {
using System;
using System.Runtime.InteropServices;

public class spPipelineSerializer : spObject {
  /// <summary>
  /// Native pointer typed as this derived class, kept separate from the upcast pointer that the
  /// base class holds.
  /// </summary>
  private HandleRef swigCPtr;

  internal spPipelineSerializer(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spPipelineSerializer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spPipelineSerializer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposal follows the same rule as the other wrappers: under the swigObjectsOwned lock,
  /// ownership is dropped before the native delete, so repeated calls delete only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)    {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spPipelineSerializer(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spPipelineSerializer_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spPipelineSerializer SafeCast(spObject other) {
    spPipelineSerializer ret = new spPipelineSerializer(PelretorPINVOKE.spPipelineSerializer_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spPipeline LoadPipelineFromFile(string path) {
    // The result is always wrapped as a plain spPipeline, whatever kind of pipeline the file
    // describes.
    spPipeline ret = new spPipeline(PelretorPINVOKE.spPipelineSerializer_LoadPipelineFromFile(swigCPtr, path), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null pipeline is sent as a zero pointer by getCPtr, and nothing on the managed side rejects
  /// it.
  /// </summary>
  public void SavePipelineToFile(string path, spPipeline pipeline) {
    PelretorPINVOKE.spPipelineSerializer_SavePipelineToFile(swigCPtr, path, spPipeline.getCPtr(pipeline));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spPipelineBatch LoadPipelineBatchFromFile(string path) {
    // The batch wrapper is registered in swigObjectsOwned only after the pending-exception check
    // passes.
    spPipelineBatch ret = new spPipelineBatch(PelretorPINVOKE.spPipelineSerializer_LoadPipelineBatchFromFile(swigCPtr, path), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SavePipelineBatchToFile(string path, spPipelineBatch batch) {
    PelretorPINVOKE.spPipelineSerializer_SavePipelineBatchToFile(swigCPtr, path, spPipelineBatch.getCPtr(batch));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
