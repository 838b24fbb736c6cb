/*
 * Wraps a native attribute-tessellation object. It sets up tessellation on a scene or on a single
 * geometry, injects displacement and opacity data using material and texture tables, filters
 * opacity along displacement edges, and produces new tessellated scenes or geometry. The setup,
 * inject and filter calls report success only through the native bool. The two New calls return
 * fresh wrappers that own their pointer and are registered in IPelretor.swigObjectsOwned. Every
 * call rethrows an exception the native side left pending.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spAttributeTessellation : spObject {
  /// <summary>
  /// Derived-type handle used for every native call; the base holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is true for the wrappers created in this class, so disposing them frees the native
  /// object.
  /// </summary>
  internal spAttributeTessellation(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAttributeTessellation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(spAttributeTessellation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after it, all under the
  /// shared lock, so a second Dispose does nothing native.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned)
    {
    if (disposing) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spAttributeTessellation(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spAttributeTessellation_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spAttributeTessellation SafeCast(spObject other) {
    spAttributeTessellation ret = new spAttributeTessellation(PelretorPINVOKE.spAttributeTessellation_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Both handles are passed as they are; a null scene or settings reaches native code as a zero
  /// pointer. A false result does not throw here.
  /// </summary>
  public bool SetupAttributeTessellationOnScene(spScene scene, spAttributeTessellationSettings settings) {
    bool ret = PelretorPINVOKE.spAttributeTessellation_SetupAttributeTessellationOnScene(swigCPtr, spScene.getCPtr(scene), spAttributeTessellationSettings.getCPtr(settings));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as the scene variant, but for one geometry; the caller must check the returned
  /// bool.
  /// </summary>
  public bool SetupAttributeTessellationOnGeometry(spGeometryData geometry, spAttributeTessellationSettings settings) {
    bool ret = PelretorPINVOKE.spAttributeTessellation_SetupAttributeTessellationOnGeometry(swigCPtr, spGeometryData.getCPtr(geometry), spAttributeTessellationSettings.getCPtr(settings));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scene, sampling settings, materials and textures are passed as four separate handles. Any
  /// null among them becomes a zero pointer rather than a managed error.
  /// </summary>
  public bool InjectDisplacementDataIntoScene(spScene scene, spAttributeTessellationSamplingSettings settings, spMaterialTable materials, spTextureTable textures) {
    bool ret = PelretorPINVOKE.spAttributeTessellation_InjectDisplacementDataIntoScene(swigCPtr, spScene.getCPtr(scene), spAttributeTessellationSamplingSettings.getCPtr(settings), spMaterialTable.getCPtr(materials), spTextureTable.getCPtr(textures));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same four handles as the displacement injection, and likewise reports success only
  /// through the returned bool.
  /// </summary>
  public bool InjectOpacityDataIntoScene(spScene scene, spAttributeTessellationSamplingSettings settings, spMaterialTable materials, spTextureTable textures) {
    bool ret = PelretorPINVOKE.spAttributeTessellation_InjectOpacityDataIntoScene(swigCPtr, spScene.getCPtr(scene), spAttributeTessellationSamplingSettings.getCPtr(settings), spMaterialTable.getCPtr(materials), spTextureTable.getCPtr(textures));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// slopeThreshold crosses unchanged as a float with no managed range check.
  /// </summary>
  public bool FilterOpacityOnDisplacementEdges(spScene scene, float slopeThreshold) {
    bool ret = PelretorPINVOKE.spAttributeTessellation_FilterOpacityOnDisplacementEdges(swigCPtr, spScene.getCPtr(scene), slopeThreshold);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The input scene is passed by handle. The result is a new owning wrapper, so disposing it frees
  /// the native scene it wraps.
  /// </summary>
  public spScene NewTessellatedScene(spScene scene) {
    spScene ret = new spScene(PelretorPINVOKE.spAttributeTessellation_NewTessellatedScene(swigCPtr, spScene.getCPtr(scene)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning wrapper, even for the same source geometry.
  /// </summary>
  public spGeometryData NewTessellatedGeometry(spGeometryData sourceGeometry) {
    spGeometryData ret = new spGeometryData(PelretorPINVOKE.spAttributeTessellation_NewTessellatedGeometry(swigCPtr, spGeometryData.getCPtr(sourceGeometry)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
