/*
 * Wraps four kinds of native SDK object as managed classes: a texture table, geometry-culling
 * settings, an image-file importer and mapping-image mesh data. Each class holds a HandleRef to
 * its native instance and forwards every call through PelretorPINVOKE. After each call it checks
 * SWIGPendingException and rethrows any error recorded during the call, so a native failure
 * surfaces before a result is returned or registered. SafeCast, the spTexture-returning lookups
 * and GetImage wrap their result as owning its native memory and add it to the shared
 * IPelretor.swigObjectsOwned collection. Each Dispose override locks that same collection, frees
 * its own native pointer and then chains to its base class.
 */
namespace Pelretor {
  /// <summary>
  /// Managed view of a native texture table. It inherits the generic item API of spTable and adds
  /// spTexture-typed members that work on the same native table.
  /// </summary>
  public class spTextureTable : spTable {
    /// <summary>
    /// Pointer to the native spTextureTable itself. The base class keeps its own separately upcast
    /// pointer, so the two may differ in value while naming one object.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by SWIGUpcast so that spTable members work on the
    /// right native subobject, while this class keeps the raw pointer. cMemoryOwn decides whether
    /// Dispose may delete the native object.
    /// </summary>
    internal spTextureTable(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spTextureTable_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass a table to native calls; a null table becomes a handle with
    /// IntPtr.Zero, so native code receives a null pointer instead of the call throwing in managed
    /// code.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spTextureTable obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Frees the native table only when disposing is true and this wrapper owns the memory. A
    /// finalizer-style call with false skips straight to the base class.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // The lock is the same object that factory methods add new wrappers to, so disposal and
      // registration are serialized across all four wrapper classes.
      lock(global::Pelretor.IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            // Clearing ownership before the delete means a second Dispose call finds swigCMemOwn
            // false and cannot delete the same native object twice.
            swigCMemOwn = false;
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              PelretorPINVOKE.delete_spTextureTable(swigCPtr);
            }
            // Replacing the handle with a zero handle makes later getCPtr calls pass a null
            // pointer to native code rather than a freed address.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
        // Runs while the lock is still held, so the base class releases its own state inside the
        // same critical section.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static query that asks the native side whether the given type name matches this class; it
    /// needs no instance.
    /// </summary>
    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spTextureTable_IsClassA(type);
      // The native call leaves any error pending; checking here, before returning, turns it into a
      // managed exception on this thread.
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reinterprets a generic spObject as a texture table on the native side. A null argument is
    /// passed as a zero pointer.
    /// </summary>
    public static spTextureTable SafeCast(spObject other) {
      // The wrapper is created with ownership true whatever the native call returns, so disposing
      // it will delete the pointer it received when that pointer is non-zero.
      spTextureTable ret = new spTextureTable(PelretorPINVOKE.spTextureTable_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      // Registration happens only after the pending-exception check passes, so a failed cast
      // throws before the new wrapper is added to swigObjectsOwned.
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Inserts a generic item and returns the int id chosen by the native table; that id is the key
    /// that SetItem, GetItem and RemoveItem take.
    /// </summary>
    public int AddItem(spObject item) {
      int ret = PelretorPINVOKE.spTextureTable_AddItem(swigCPtr, spObject.getCPtr(item));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Replaces the item stored under an existing id; the id is passed through without any range
    /// check in managed code.
    /// </summary>
    public void SetItem(int id, spObject item) {
      PelretorPINVOKE.spTextureTable_SetItem(swigCPtr, id, spObject.getCPtr(item));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Looks an item up by name and wraps the result as a plain spObject owning its memory; pass it
    /// to a typed SafeCast to reach texture members.
    /// </summary>
    public spObject FindItem(string name) {
      spObject ret = new spObject(PelretorPINVOKE.spTextureTable_FindItem(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name lookup that returns the id instead of the object, for use with the id-based calls.
    /// </summary>
    public int FindItemId(string name) {
      int ret = PelretorPINVOKE.spTextureTable_FindItemId(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fetches by id and wraps the result as a generic spObject with ownership true, the same way
    /// FindItem does.
    /// </summary>
    public spObject GetItem(int id) {
      spObject ret = new spObject(PelretorPINVOKE.spTextureTable_GetItem(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes the entry at the given id; what happens to other ids is decided natively.
    /// </summary>
    public void RemoveItem(int id) {
      PelretorPINVOKE.spTextureTable_RemoveItem(swigCPtr, id);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Empties the native table in a single call; afterwards GetItemsCount reports whatever the
    /// native side holds.
    /// </summary>
    public void Clear() {
      PelretorPINVOKE.spTextureTable_Clear(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Count is returned as uint, while the ids used by the other calls are int, so loops over ids
    /// need a cast.
    /// </summary>
    public uint GetItemsCount() {
      uint ret = PelretorPINVOKE.spTextureTable_GetItemsCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Copies from any spTable wrapper, not only a texture table; spTable.getCPtr supplies the
    /// base-class pointer of src.
    /// </summary>
    public void Copy(spTable src) {
      PelretorPINVOKE.spTextureTable_Copy(swigCPtr, spTable.getCPtr(src));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Typed counterpart of AddItem; returns the int id assigned to the texture.
    /// </summary>
    public int AddTexture(spTexture texture) {
      int ret = PelretorPINVOKE.spTextureTable_AddTexture(swigCPtr, spTexture.getCPtr(texture));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Finds a texture by name and returns a registered, owning spTexture wrapper.
    /// </summary>
    public spTexture FindTexture(string name) {
      spTexture ret = new spTexture(PelretorPINVOKE.spTextureTable_FindTexture(swigCPtr, name), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Same as FindTexture but matches on the path string passed in; the result is wrapped and
    /// registered in the same way.
    /// </summary>
    public spTexture FindTextureUsingPath(string path) {
      spTexture ret = new spTexture(PelretorPINVOKE.spTextureTable_FindTextureUsingPath(swigCPtr, path), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Lookup keyed on a file path; only the native call differs from the other path lookups.
    /// </summary>
    public spTexture FindTextureUsingFilePath(string path) {
      spTexture ret = new spTexture(PelretorPINVOKE.spTextureTable_FindTextureUsingFilePath(swigCPtr, path), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Lookup keyed on an absolute file path, with the same wrapping, exception check and
    /// registration steps as the other lookups.
    /// </summary>
    public spTexture FindTextureUsingAbsoluteFilePath(string path) {
      spTexture ret = new spTexture(PelretorPINVOKE.spTextureTable_FindTextureUsingAbsoluteFilePath(swigCPtr, path), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Returns the id of the named texture, usable with SetTexture, GetTexture and RemoveTexture.
    /// </summary>
    public int FindTextureId(string name) {
      int ret = PelretorPINVOKE.spTextureTable_FindTextureId(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores a texture under an existing id; a null texture is passed as a zero pointer.
    /// </summary>
    public void SetTexture(int id, spTexture texture) {
      PelretorPINVOKE.spTextureTable_SetTexture(swigCPtr, id, spTexture.getCPtr(texture));
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fetches by id into a new owning spTexture that is registered in swigObjectsOwned once the
    /// exception check passes.
    /// </summary>
    public spTexture GetTexture(int id) {
      spTexture ret = new spTexture(PelretorPINVOKE.spTextureTable_GetTexture(swigCPtr, id), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Typed counterpart of RemoveItem, keyed by the same kind of int id.
    /// </summary>
    public void RemoveTexture(int id) {
      PelretorPINVOKE.spTextureTable_RemoveTexture(swigCPtr, id);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Texture count as uint, read directly from the native table.
    /// </summary>
    public uint GetTexturesCount() {
      uint ret = PelretorPINVOKE.spTextureTable_GetTexturesCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
namespace Pelretor {
  /// <summary>
  /// Managed view of native culling settings that remove geometry with clipping planes or clipping
  /// geometry. Each option can be reached through typed accessors or through the name-keyed
  /// parameter calls.
  /// </summary>
  public class spGeometryCullingSettings : spSettingsObject {
    /// <summary>
    /// Raw native pointer for this class; the spSettingsObject base keeps its own upcast copy.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The upcast pointer goes to the base so that inherited settings members reach the correct
    /// native subobject.
    /// </summary>
    internal spGeometryCullingSettings(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spGeometryCullingSettings_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spGeometryCullingSettings obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes the native settings object only on an explicit dispose of an owning wrapper,
    /// clearing ownership first so that a repeat call does nothing.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(global::Pelretor.IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              PelretorPINVOKE.delete_spGeometryCullingSettings(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static type-name check that needs no instance.
    /// </summary>
    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Casts a generic object to culling settings natively, then wraps the result as owning and
    /// registers it once no exception is pending.
    /// </summary>
    public static spGeometryCullingSettings SafeCast(spObject other) {
      spGeometryCullingSettings ret = new spGeometryCullingSettings(PelretorPINVOKE.spGeometryCullingSettings_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Asks the native object whether its current values are consistent and returns that bool
    /// unchanged; pair it with GetErrorString to read the reason.
    /// </summary>
    public bool ValidateSettings() {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_ValidateSettings(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native error text as a managed string; it is read on demand and not cached in
    /// this wrapper.
    /// </summary>
    public string GetErrorString() {
      string ret = PelretorPINVOKE.spGeometryCullingSettings_GetErrorString(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets an option by name rather than through a typed setter. The bool result comes straight
    /// from the native call, so callers should check it instead of assuming the name was accepted.
    /// </summary>
    public bool SetBoolParameter(string name, bool value) {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_SetBoolParameter(swigCPtr, name, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Signed integer form of the name-keyed setter; like the others it returns the native success
    /// flag.
    /// </summary>
    public bool SetIntParameter(string name, int value) {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_SetIntParameter(swigCPtr, name, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unsigned form: the value travels as uint, so a negative C# int cannot be passed without an
    /// explicit cast.
    /// </summary>
    public bool SetUIntParameter(string name, uint value) {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_SetUIntParameter(swigCPtr, name, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Double-valued name-keyed setter with the same bool result contract.
    /// </summary>
    public bool SetDoubleParameter(string name, double value) {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_SetDoubleParameter(swigCPtr, name, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// String-valued name-keyed setter; the name and value strings are marshalled separately.
    /// </summary>
    public bool SetStringParameter(string name, string value) {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_SetStringParameter(swigCPtr, name, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-keyed getters return the raw native value; no managed default or fallback is applied
    /// when a name is unknown.
    /// </summary>
    public bool GetBoolParameter(string name) {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_GetBoolParameter(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int GetIntParameter(string name) {
      int ret = PelretorPINVOKE.spGeometryCullingSettings_GetIntParameter(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint GetUIntParameter(string name) {
      uint ret = PelretorPINVOKE.spGeometryCullingSettings_GetUIntParameter(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetDoubleParameter(string name) {
      double ret = PelretorPINVOKE.spGeometryCullingSettings_GetDoubleParameter(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string GetStringParameter(string name) {
      string ret = PelretorPINVOKE.spGeometryCullingSettings_GetStringParameter(swigCPtr, name);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Serializes the current settings to a JSON string produced entirely by native code.
    /// </summary>
    public string ToJSON() {
      string ret = PelretorPINVOKE.spGeometryCullingSettings_ToJSON(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Switches native checking of the names given to the Set and Get parameter calls on or off.
    /// </summary>
    public void SetValidateParameterNames(bool validate) {
      PelretorPINVOKE.spGeometryCullingSettings_SetValidateParameterNames(swigCPtr, validate);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Turns culling by clipping planes on or off; the planes themselves are chosen by the
    /// selection-set ID or name setters below.
    /// </summary>
    public void SetUseClippingPlanes(bool value) {
      PelretorPINVOKE.spGeometryCullingSettings_SetUseClippingPlanes(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetUseClippingPlanes() {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_GetUseClippingPlanes(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Turns culling by clipping geometry on or off, independently of the clipping-plane flag.
    /// </summary>
    public void SetUseClippingGeometry(bool value) {
      PelretorPINVOKE.spGeometryCullingSettings_SetUseClippingGeometry(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetUseClippingGeometry() {
      bool ret = PelretorPINVOKE.spGeometryCullingSettings_GetUseClippingGeometry(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses the clipping-plane selection set by numeric id; a name setter below offers the same
    /// choice by name.
    /// </summary>
    public void SetClippingPlaneSelectionSetID(int value) {
      PelretorPINVOKE.spGeometryCullingSettings_SetClippingPlaneSelectionSetID(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public int GetClippingPlaneSelectionSetID() {
      int ret = PelretorPINVOKE.spGeometryCullingSettings_GetClippingPlaneSelectionSetID(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-based way to pick the clipping-plane selection set; this wrapper keeps no link between
    /// the name and the id.
    /// </summary>
    public void SetClippingPlaneSelectionSetName(string value) {
      PelretorPINVOKE.spGeometryCullingSettings_SetClippingPlaneSelectionSetName(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetClippingPlaneSelectionSetName() {
      string ret = PelretorPINVOKE.spGeometryCullingSettings_GetClippingPlaneSelectionSetName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Numeric id of the selection set that supplies clipping geometry.
    /// </summary>
    public void SetClippingGeometrySelectionSetID(int value) {
      PelretorPINVOKE.spGeometryCullingSettings_SetClippingGeometrySelectionSetID(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public int GetClippingGeometrySelectionSetID() {
      int ret = PelretorPINVOKE.spGeometryCullingSettings_GetClippingGeometrySelectionSetID(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name-based choice of the clipping-geometry selection set, stored natively beside the id.
    /// </summary>
    public void SetClippingGeometrySelectionSetName(string value) {
      PelretorPINVOKE.spGeometryCullingSettings_SetClippingGeometrySelectionSetName(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetClippingGeometrySelectionSetName() {
      string ret = PelretorPINVOKE.spGeometryCullingSettings_GetClippingGeometrySelectionSetName(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
namespace Pelretor {
  /// <summary>
  /// Managed wrapper for a native importer that loads an image file. Its setters configure the
  /// import, RunImport performs it, and GetImage and the format queries read back native state.
  /// </summary>
  public class spImageDataImporter : spObject {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base spObject receives the upcast pointer; this wrapper keeps the raw importer pointer
    /// for its own calls.
    /// </summary>
    internal spImageDataImporter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spImageDataImporter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spImageDataImporter obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ownership-guarded teardown as the other wrappers: delete only when disposing and
    /// owning, then zero the handle and chain to the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(global::Pelretor.IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              PelretorPINVOKE.delete_spImageDataImporter(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spImageDataImporter_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native cast from a generic object to an importer, wrapped as owning and registered after the
    /// exception check.
    /// </summary>
    public static spImageDataImporter SafeCast(spObject other) {
      spImageDataImporter ret = new spImageDataImporter(PelretorPINVOKE.spImageDataImporter_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Stores the path of the file to import on the native object.
    /// </summary>
    public void SetImportFilePath(string value) {
      PelretorPINVOKE.spImageDataImporter_SetImportFilePath(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetImportFilePath() {
      string ret = PelretorPINVOKE.spImageDataImporter_GetImportFilePath(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores an extension string alongside the path; this wrapper only passes it through.
    /// </summary>
    public void SetExtensionOverride(string value) {
      PelretorPINVOKE.spImageDataImporter_SetExtensionOverride(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetExtensionOverride() {
      string ret = PelretorPINVOKE.spImageDataImporter_GetExtensionOverride(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new owning spImageData wrapper registered in swigObjectsOwned, so
    /// repeated calls produce separate managed objects that each need disposing.
    /// </summary>
    public spImageData GetImage() {
      spImageData ret = new spImageData(PelretorPINVOKE.spImageDataImporter_GetImage(swigCPtr), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Boolean option that is only stored natively here; it is returned unchanged by the matching
    /// getter.
    /// </summary>
    public void SetCapToPowerOfTwo(bool value) {
      PelretorPINVOKE.spImageDataImporter_SetCapToPowerOfTwo(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetCapToPowerOfTwo() {
      bool ret = PelretorPINVOKE.spImageDataImporter_GetCapToPowerOfTwo(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Maximum width as uint; values go to native code unchecked.
    /// </summary>
    public void SetMaxWidth(uint value) {
      PelretorPINVOKE.spImageDataImporter_SetMaxWidth(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint GetMaxWidth() {
      uint ret = PelretorPINVOKE.spImageDataImporter_GetMaxWidth(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Maximum height as uint, paired with SetMaxWidth and equally unchecked here.
    /// </summary>
    public void SetMaxHeight(uint value) {
      PelretorPINVOKE.spImageDataImporter_SetMaxHeight(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint GetMaxHeight() {
      uint ret = PelretorPINVOKE.spImageDataImporter_GetMaxHeight(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Flag that asks the importer to read only the file header; GetImportOnlyHeader reads it back.
    /// </summary>
    public void SetImportOnlyHeader(bool value) {
      PelretorPINVOKE.spImageDataImporter_SetImportOnlyHeader(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool GetImportOnlyHeader() {
      bool ret = PelretorPINVOKE.spImageDataImporter_GetImportOnlyHeader(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Channel count reported by the native importer, read fresh on each call.
    /// </summary>
    public uint GetNumberOfChannels() {
      uint ret = PelretorPINVOKE.spImageDataImporter_GetNumberOfChannels(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bits per pixel as reported natively, returned as uint.
    /// </summary>
    public uint GetBitsPerPixel() {
      uint ret = PelretorPINVOKE.spImageDataImporter_GetBitsPerPixel(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast straight to EImageInputFormat with no range check, so a value that
    /// has no named member still yields an enum value that compares equal to none of them.
    /// </summary>
    public EImageInputFormat GetImageFileFormat() {
      EImageInputFormat ret = (EImageInputFormat)PelretorPINVOKE.spImageDataImporter_GetImageFileFormat(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Runs the import with the current settings and returns the native bool result; a pending
    /// native error is thrown instead of returned.
    /// </summary>
    public bool RunImport() {
      bool ret = PelretorPINVOKE.spImageDataImporter_RunImport(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Resets the native importer's state in one call.
    /// </summary>
    public void Clear() {
      PelretorPINVOKE.spImageDataImporter_Clear(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
namespace Pelretor {
  /// <summary>
  /// Read-only wrapper over native data that lists the geometries a mapping image covers, indexed
  /// from the count returned by GetMappedGeometriesCount.
  /// </summary>
  public class spMappingImageMeshData : spObject {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Passes the upcast pointer to spObject and keeps the raw pointer for the mesh-data calls.
    /// </summary>
    internal spMappingImageMeshData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMappingImageMeshData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spMappingImageMeshData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes the native mesh data only for an owning wrapper on an explicit dispose, then zeroes
    /// the handle so that later calls send a null pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(global::Pelretor.IPelretor.swigObjectsOwned) {
        if (disposing) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              PelretorPINVOKE.delete_spMappingImageMeshData(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
        base.Dispose(disposing);
      }
    }

    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spMappingImageMeshData_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native cast to mesh data, wrapped as owning and added to swigObjectsOwned once no exception
    /// is pending.
    /// </summary>
    public static spMappingImageMeshData SafeCast(spObject other) {
      spMappingImageMeshData ret = new spMappingImageMeshData(PelretorPINVOKE.spMappingImageMeshData_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      global::Pelretor.IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    /// <summary>
    /// Count is uint while the per-geometry index parameters are int, so an index loop needs a
    /// cast, for example i &lt; (int)count.
    /// </summary>
    public uint GetMappedGeometriesCount() {
      uint ret = PelretorPINVOKE.spMappingImageMeshData_GetMappedGeometriesCount(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the first triangle id for the geometry at GeometryIndex. The index is not
    /// range-checked here, so any native failure arrives as the pending exception thrown below.
    /// </summary>
    public int GetStartTriangleIdOfGeometry(int GeometryIndex) {
      int ret = PelretorPINVOKE.spMappingImageMeshData_GetStartTriangleIdOfGeometry(swigCPtr, GeometryIndex);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Scene path of the geometry at the given index, returned as a managed string.
    /// </summary>
    public string GetScenePathOfGeometry(int GeometryIndex) {
      string ret = PelretorPINVOKE.spMappingImageMeshData_GetScenePathOfGeometry(swigCPtr, GeometryIndex);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Node GUID of the geometry at GeometryIndex, returned as a string rather than a System.Guid.
    /// </summary>
    public string GetNodeGuidOfGeometry(int GeometryIndex) {
      string ret = PelretorPINVOKE.spMappingImageMeshData_GetNodeGuidOfGeometry(swigCPtr, GeometryIndex);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the native mesh data; later count and index queries reflect whatever native state
    /// remains.
    /// </summary>
    public void Clear() {
      PelretorPINVOKE.spMappingImageMeshData_Clear(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
