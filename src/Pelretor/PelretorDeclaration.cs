/*
 * Four wrapper classes with the same shape: a constructor that keeps a native pointer and hands an
 * upcast copy to spGraphicsExporter, a Dispose that deletes the native object under a shared lock,
 * static type checks and casts, and pairs of setters and getters. Each public method passes its
 * arguments and the stored handle to a matching PelretorPINVOKE entry point. It then throws any
 * exception the native side left pending, so a native failure surfaces right after the call that
 * caused it. Run takes no arguments, so the file, scene, selection set and options it uses are
 * whatever was set earlier on that same native object. Wrappers made by SafeCast own their native
 * object and are registered in IPelretor.swigObjectsOwned, the collection Dispose locks on.
 */
namespace Pelretor {
  using global::System;
  using global::System.Runtime.InteropServices;
  
  /// <summary>
  /// Wavefront exporter wrapper; besides the options shared by all four classes, it adds a material
  /// file path.
  /// </summary>
  public class spWavefrontExporter : spGraphicsExporter {
    /// <summary>
    /// Pointer to the native object typed as this class; the base class gets its own upcast
    /// pointer, and the two may differ. HandleRef keeps this wrapper reachable while a native call
    /// that uses the pointer is running.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// SWIGUpcast converts the pointer to the base-class view before the base constructor runs.
    /// cMemoryOwn decides whether Dispose later deletes the native object. This class's own handle
    /// is stored only after base construction finishes.
    /// </summary>
    internal spWavefrontExporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spWavefrontExporter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object's handle into native calls. A null wrapper maps to a
    /// zero pointer instead of throwing, so a null argument reaches native code as a null pointer.
    /// </summary>
    internal static HandleRef getCPtr(spWavefrontExporter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The native delete happens only on the disposing path, and only when this wrapper owns the
    /// memory. When disposing is false, this override does nothing but call the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Disposal is serialised with every other piece of code that locks the owned-objects
      // collection, including the base Dispose called below.
      lock(IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete, so a second Dispose finds false and skips
            // it, and the native object is deleted at most once.
            swigCMemOwn = false;
            // A wrapper that holds a zero pointer, such as one built from a zero result of
            // SafeCast, skips the native delete.
            if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spWavefrontExporter(swigCPtr);
            // Zeroing the handle means any later call through this wrapper passes a null pointer
            // rather than the address of a deleted object.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        // Called in every case, owned or not, and still inside the lock, so base cleanup runs
        // under the same lock.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static query answered entirely by native code from the type-name string; no instance or
    /// handle is involved.
    /// </summary>
    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spWavefrontExporter_IsClassA(type);
      // The native call reports errors by leaving an exception pending, not through its return
      // value. If one is pending it is thrown here and ret is discarded.
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps whatever pointer the native SafeCast returns for other. A null other is sent as a zero
    /// pointer. The wrapper is always constructed, so this method never returns null, and a null
    /// check on the result tells the caller nothing.
    /// </summary>
    public static spWavefrontExporter SafeCast(spObject other) {
      // Ownership is passed as true, so disposing the returned wrapper deletes the native object
      // its pointer refers to.
      spWavefrontExporter ret = new spWavefrontExporter(PelretorPINVOKE.spWavefrontExporter_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      // Registration happens only after the pending-exception check passes, so a wrapper is added
      // to swigObjectsOwned only when the native cast raised nothing.
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// The string is marshalled to native code as given; nothing is checked on the managed side, so
    /// empty or malformed paths are passed on unchanged.
    /// </summary>
    public void SetExportFilePath(string value) {
      PelretorPINVOKE.spWavefrontExporter_SetExportFilePath(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the value back from the native object on every call; no managed copy is cached, so the
    /// result reflects native state.
    /// </summary>
    public string GetExportFilePath() {
      string ret = PelretorPINVOKE.spWavefrontExporter_GetExportFilePath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the scene's native pointer, not a copy of the scene. A null scene is sent as a zero
    /// pointer through spScene.getCPtr.
    /// </summary>
    public void SetScene(spScene scene) {
      PelretorPINVOKE.spWavefrontExporter_SetScene(swigCPtr, spScene.getCPtr(scene));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The selection-set ID is passed through as a plain int with no range check here.
    /// </summary>
    public void SetSelectionSet(int exportSelectionSetID) {
      PelretorPINVOKE.spWavefrontExporter_SetSelectionSet(swigCPtr, exportSelectionSetID);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Exports using the state set earlier on this object. Failures can arrive in two ways: a
    /// returned error code, or a thrown pending exception. The int result is cast without checking
    /// that it is a defined EErrorCodes member, so an unexpected code becomes an unnamed enum
    /// value.
    /// </summary>
    public EErrorCodes Run() {
      EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spWavefrontExporter_Run(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets which texture-coordinate set is treated as primary; the name is passed on without
    /// checks.
    /// </summary>
    public void SetPrimaryTexCoordName(string name) {
      PelretorPINVOKE.spWavefrontExporter_SetPrimaryTexCoordName(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetPrimaryTexCoordName() {
      string ret = PelretorPINVOKE.spWavefrontExporter_GetPrimaryTexCoordName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A plain flag stored on the native object and read back by the matching getter.
    /// </summary>
    public void SetExportCascadedScenes(bool value) {
      PelretorPINVOKE.spWavefrontExporter_SetExportCascadedScenes(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetExportCascadedScenes() {
      bool ret = PelretorPINVOKE.spWavefrontExporter_GetExportCascadedScenes(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum crosses the boundary as its underlying int; any int-valued EReferenceExportMode,
    /// defined or not, is passed through.
    /// </summary>
    public void SetReferenceExportMode(EReferenceExportMode value) {
      PelretorPINVOKE.spWavefrontExporter_SetReferenceExportMode(swigCPtr, (int)value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public EReferenceExportMode GetReferenceExportMode() {
      // Casts the native int back to the enum without a defined-value check, the mirror of the
      // setter above.
      EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spWavefrontExporter_GetReferenceExportMode(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A flag stored natively; the getter below reads it back from the native object rather than
    /// from a field.
    /// </summary>
    public void SetForceTriangleExport(bool value) {
      PelretorPINVOKE.spWavefrontExporter_SetForceTriangleExport(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetForceTriangleExport() {
      bool ret = PelretorPINVOKE.spWavefrontExporter_GetForceTriangleExport(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The material path is stored separately from the export file path; setting one does not
    /// change the other on the managed side.
    /// </summary>
    public void SetMaterialFilePath(string value) {
      PelretorPINVOKE.spWavefrontExporter_SetMaterialFilePath(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetMaterialFilePath() {
      string ret = PelretorPINVOKE.spWavefrontExporter_GetMaterialFilePath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
namespace Pelretor {
  using global::System;
  using global::System.Runtime.InteropServices;
  
  /// <summary>
  /// FBX exporter wrapper with the same lifecycle and shared options as the Wavefront one, plus an
  /// import file path and a flatten-cascaded-scene toggle; it has no material path setter.
  /// </summary>
  public class spFBXExporter : spGraphicsExporter {
    private HandleRef swigCPtr;

    /// <summary>
    /// Same construction rule as the other wrappers: the base gets the upcast pointer and
    /// ownership, and this class keeps the exact-type pointer.
    /// </summary>
    internal spFBXExporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spFBXExporter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(spFBXExporter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ordering as the other Dispose overrides: ownership is cleared before
    /// delete_spFBXExporter, and the handle is zeroed afterwards, all under the shared lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spFBXExporter(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spFBXExporter_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned wrapper owns its native object and is tracked in swigObjectsOwned only after
    /// the pending-exception check passes; a null other is sent as a zero pointer.
    /// </summary>
    public static spFBXExporter SafeCast(spObject other) {
      spFBXExporter ret = new spFBXExporter(PelretorPINVOKE.spFBXExporter_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void SetExportFilePath(string value) {
      PelretorPINVOKE.spFBXExporter_SetExportFilePath(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetExportFilePath() {
      string ret = PelretorPINVOKE.spFBXExporter_GetExportFilePath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetScene(spScene scene) {
      PelretorPINVOKE.spFBXExporter_SetScene(swigCPtr, spScene.getCPtr(scene));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetSelectionSet(int exportSelectionSetID) {
      PelretorPINVOKE.spFBXExporter_SetSelectionSet(swigCPtr, exportSelectionSetID);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Uses whatever options were set on this native object before the call; the int result is cast
    /// to EErrorCodes unchecked.
    /// </summary>
    public EErrorCodes Run() {
      EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spFBXExporter_Run(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPrimaryTexCoordName(string name) {
      PelretorPINVOKE.spFBXExporter_SetPrimaryTexCoordName(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetPrimaryTexCoordName() {
      string ret = PelretorPINVOKE.spFBXExporter_GetPrimaryTexCoordName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetExportCascadedScenes(bool value) {
      PelretorPINVOKE.spFBXExporter_SetExportCascadedScenes(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetExportCascadedScenes() {
      bool ret = PelretorPINVOKE.spFBXExporter_GetExportCascadedScenes(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetReferenceExportMode(EReferenceExportMode value) {
      PelretorPINVOKE.spFBXExporter_SetReferenceExportMode(swigCPtr, (int)value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public EReferenceExportMode GetReferenceExportMode() {
      EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spFBXExporter_GetReferenceExportMode(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetForceTriangleExport(bool value) {
      PelretorPINVOKE.spFBXExporter_SetForceTriangleExport(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetForceTriangleExport() {
      bool ret = PelretorPINVOKE.spFBXExporter_GetForceTriangleExport(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stored next to the export path as a separate string; GetImportFilePath returns the value
    /// held by the native object.
    /// </summary>
    public void SetImportFilePath(string name) {
      PelretorPINVOKE.spFBXExporter_SetImportFilePath(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetImportFilePath() {
      string ret = PelretorPINVOKE.spFBXExporter_GetImportFilePath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Independent of SetExportCascadedScenes; this wrapper stores both flags without reconciling
    /// them.
    /// </summary>
    public void SetFlattenCascadedScene(bool toggle) {
      PelretorPINVOKE.spFBXExporter_SetFlattenCascadedScene(swigCPtr, toggle);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetFlattenCascadedScene() {
      bool ret = PelretorPINVOKE.spFBXExporter_GetFlattenCascadedScene(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
namespace Pelretor {
  using global::System;
  using global::System.Runtime.InteropServices;
  
  /// <summary>
  /// glTF exporter wrapper; beyond the shared options, it adds micromap export,
  /// displacement-micromap compression and a minimum PSNR value.
  /// </summary>
  public class spGLTFExporter : spGraphicsExporter {
    private HandleRef swigCPtr;

    internal spGLTFExporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGLTFExporter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(spGLTFExporter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same dispose rules as the other wrappers, with delete_spGLTFExporter as the native release.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spGLTFExporter(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spGLTFExporter_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owning cast wrapper, registered only when no native exception is pending.
    /// </summary>
    public static spGLTFExporter SafeCast(spObject other) {
      spGLTFExporter ret = new spGLTFExporter(PelretorPINVOKE.spGLTFExporter_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void SetExportFilePath(string value) {
      PelretorPINVOKE.spGLTFExporter_SetExportFilePath(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetExportFilePath() {
      string ret = PelretorPINVOKE.spGLTFExporter_GetExportFilePath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetScene(spScene scene) {
      PelretorPINVOKE.spGLTFExporter_SetScene(swigCPtr, spScene.getCPtr(scene));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetSelectionSet(int exportSelectionSetID) {
      PelretorPINVOKE.spGLTFExporter_SetSelectionSet(swigCPtr, exportSelectionSetID);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The export reads the micromap settings below as well as the shared ones, all of which must
    /// be set on this object before the call.
    /// </summary>
    public EErrorCodes Run() {
      EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spGLTFExporter_Run(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPrimaryTexCoordName(string name) {
      PelretorPINVOKE.spGLTFExporter_SetPrimaryTexCoordName(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetPrimaryTexCoordName() {
      string ret = PelretorPINVOKE.spGLTFExporter_GetPrimaryTexCoordName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetExportCascadedScenes(bool value) {
      PelretorPINVOKE.spGLTFExporter_SetExportCascadedScenes(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetExportCascadedScenes() {
      bool ret = PelretorPINVOKE.spGLTFExporter_GetExportCascadedScenes(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetReferenceExportMode(EReferenceExportMode value) {
      PelretorPINVOKE.spGLTFExporter_SetReferenceExportMode(swigCPtr, (int)value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public EReferenceExportMode GetReferenceExportMode() {
      EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spGLTFExporter_GetReferenceExportMode(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetForceTriangleExport(bool value) {
      PelretorPINVOKE.spGLTFExporter_SetForceTriangleExport(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetForceTriangleExport() {
      bool ret = PelretorPINVOKE.spGLTFExporter_GetForceTriangleExport(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Turns micromap output on or off as a flag on the native object.
    /// </summary>
    public void SetExportMicromaps(bool value) {
      PelretorPINVOKE.spGLTFExporter_SetExportMicromaps(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetExportMicromaps() {
      bool ret = PelretorPINVOKE.spGLTFExporter_GetExportMicromaps(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stored as its own flag next to SetExportMicromaps; the managed side does not link the two.
    /// </summary>
    public void SetCompressDisplacementMicromap(bool value) {
      PelretorPINVOKE.spGLTFExporter_SetCompressDisplacementMicromap(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetCompressDisplacementMicromap() {
      bool ret = PelretorPINVOKE.spGLTFExporter_GetCompressDisplacementMicromap(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The float is passed unchanged, so negative, infinite or NaN values reach native code without
    /// any managed range check.
    /// </summary>
    public void SetDisplacementMicromapMinimumPSNR(float value) {
      PelretorPINVOKE.spGLTFExporter_SetDisplacementMicromapMinimumPSNR(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public float GetDisplacementMicromapMinimumPSNR() {
      float ret = PelretorPINVOKE.spGLTFExporter_GetDisplacementMicromapMinimumPSNR(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
namespace Pelretor {
  using global::System;
  using global::System.Runtime.InteropServices;
  
  /// <summary>
  /// USD exporter wrapper; beyond the shared options, it adds two interpolation toggles.
  /// </summary>
  public class spUSDExporter : spGraphicsExporter {
    private HandleRef swigCPtr;

    internal spUSDExporter(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spUSDExporter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(spUSDExporter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same dispose rules as the other wrappers, with delete_spUSDExporter as the native release.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spUSDExporter(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spUSDExporter_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owning cast wrapper, registered in swigObjectsOwned after the pending-exception check
    /// passes.
    /// </summary>
    public static spUSDExporter SafeCast(spObject other) {
      spUSDExporter ret = new spUSDExporter(PelretorPINVOKE.spUSDExporter_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void SetExportFilePath(string value) {
      PelretorPINVOKE.spUSDExporter_SetExportFilePath(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetExportFilePath() {
      string ret = PelretorPINVOKE.spUSDExporter_GetExportFilePath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetScene(spScene scene) {
      PelretorPINVOKE.spUSDExporter_SetScene(swigCPtr, spScene.getCPtr(scene));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetSelectionSet(int exportSelectionSetID) {
      PelretorPINVOKE.spUSDExporter_SetSelectionSet(swigCPtr, exportSelectionSetID);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs with the interpolation flags below and the shared options as last set on this native
    /// object.
    /// </summary>
    public EErrorCodes Run() {
      EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spUSDExporter_Run(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPrimaryTexCoordName(string name) {
      PelretorPINVOKE.spUSDExporter_SetPrimaryTexCoordName(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetPrimaryTexCoordName() {
      string ret = PelretorPINVOKE.spUSDExporter_GetPrimaryTexCoordName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetExportCascadedScenes(bool value) {
      PelretorPINVOKE.spUSDExporter_SetExportCascadedScenes(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetExportCascadedScenes() {
      bool ret = PelretorPINVOKE.spUSDExporter_GetExportCascadedScenes(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetReferenceExportMode(EReferenceExportMode value) {
      PelretorPINVOKE.spUSDExporter_SetReferenceExportMode(swigCPtr, (int)value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public EReferenceExportMode GetReferenceExportMode() {
      EReferenceExportMode ret = (EReferenceExportMode)PelretorPINVOKE.spUSDExporter_GetReferenceExportMode(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetForceTriangleExport(bool value) {
      PelretorPINVOKE.spUSDExporter_SetForceTriangleExport(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetForceTriangleExport() {
      bool ret = PelretorPINVOKE.spUSDExporter_GetForceTriangleExport(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stored independently of SetUseInputInterpolation; nothing here stops both flags from being
    /// set together.
    /// </summary>
    public void SetUseFaceVaryingInterpolation(bool value) {
      PelretorPINVOKE.spUSDExporter_SetUseFaceVaryingInterpolation(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetUseFaceVaryingInterpolation() {
      bool ret = PelretorPINVOKE.spUSDExporter_GetUseFaceVaryingInterpolation(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetUseInputInterpolation(bool value) {
      PelretorPINVOKE.spUSDExporter_SetUseInputInterpolation(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the flag back from native state, so the result reflects whatever the native object
    /// currently holds.
    /// </summary>
    public bool GetUseInputInterpolation() {
      bool ret = PelretorPINVOKE.spUSDExporter_GetUseInputInterpolation(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
