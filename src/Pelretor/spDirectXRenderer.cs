/*
 * Exposes a native preview renderer to C# through P/Invoke calls on PelretorPINVOKE. The native
 * pointer is kept in a HandleRef next to the one held by the spObject base. Every call passes that
 * pointer, then checks for a pending native exception and rethrows it in C#, so native failures
 * surface as ordinary exceptions after the call returns. Whether the wrapper frees native memory
 * is tracked by swigCMemOwn. Dispose deletes the native object only when the wrapper owns it, and
 * it holds a lock on the shared owned-objects collection while doing so.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {
public class spDirectXRenderer : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal spDirectXRenderer(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spDirectXRenderer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spDirectXRenderer obj) {
    // A null wrapper maps to a zero pointer, so passing null hands native code a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      // Ownership is cleared before deletion and the handle is reset afterwards, so a second
      // Dispose deletes nothing.
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spDirectXRenderer(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spDirectXRenderer_IsClassA(type);
    // A native error is stored as a pending exception and rethrown here, after the return value
    // has already been fetched.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spDirectXRenderer SafeCast(spObject other) {
    // The result is wrapped as owning its native memory and added to the shared owned-objects
    // collection.
    spDirectXRenderer ret = new spDirectXRenderer(PelretorPINVOKE.spDirectXRenderer_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public bool CreatePreviewer(int _width, int _height) {
    bool ret = PelretorPINVOKE.spDirectXRenderer_CreatePreviewer(swigCPtr, _width, _height);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RenderAlongCameraPathAndStorePics(int cameraSelectionSetID, string file_name_base, string format) {
    PelretorPINVOKE.spDirectXRenderer_RenderAlongCameraPathAndStorePics(swigCPtr, cameraSelectionSetID, file_name_base, format);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRenderWireFrameMode(bool flag) {
    PelretorPINVOKE.spDirectXRenderer_SetRenderWireFrameMode(swigCPtr, flag);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackgroundColor(float r, float g, float b, float a) {
    PelretorPINVOKE.spDirectXRenderer_SetBackgroundColor(swigCPtr, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public spRealData GetBackgroundColor() {
    // The returned colour data is wrapped with ownership set to true.
    spRealData ret = new spRealData(PelretorPINVOKE.spDirectXRenderer_GetBackgroundColor(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseInMemoryShaderGeneration(bool flag) {
    PelretorPINVOKE.spDirectXRenderer_SetUseInMemoryShaderGeneration(swigCPtr, flag);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseInMemoryShaderGeneration() {
    bool ret = PelretorPINVOKE.spDirectXRenderer_GetUseInMemoryShaderGeneration(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LoadGeometryData(spGeometryData geom, spMaterialTable materials) {
    // Null arguments become zero pointers through getCPtr before the native call.
    bool ret = PelretorPINVOKE.spDirectXRenderer_LoadGeometryData(swigCPtr, spGeometryData.getCPtr(geom), spMaterialTable.getCPtr(materials));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LoadGeometryDataWithMaterialShadingNetwork(spScene _scene) {
    bool ret = PelretorPINVOKE.spDirectXRenderer_LoadGeometryDataWithMaterialShadingNetwork(swigCPtr, spScene.getCPtr(_scene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScene(spScene _scene) {
    PelretorPINVOKE.spDirectXRenderer_SetScene(swigCPtr, spScene.getCPtr(_scene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool InitializeSceneRenderData() {
    bool ret = PelretorPINVOKE.spDirectXRenderer_InitializeSceneRenderData(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
