/*
 * Exposes a native image exporter that writes image data to a picture file. Callers set a path, an
 * image, a file format and optionally a DDS compression type, then call RunExport. Each method
 * makes one P/Invoke call followed by a check for a pending native error. Disposal and SafeCast
 * use the same locking, ownership flag and shared owned-object list as the other wrappers.
 */
namespace Pelretor {

///<summary>Export image data to standard picture files using popular formats and compression methods</summary>
public class spImageDataExporter : spObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to spObject, while this class keeps the original pointer
  /// for its own native calls.
  /// </summary>
  internal spImageDataExporter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spImageDataExporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spImageDataExporter obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native exporter is deleted only on the disposing path while this wrapper still owns it.
  /// Clearing the flag first prevents a second delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spImageDataExporter(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spImageDataExporter_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always creates an owning wrapper and registers it in the shared list once no native error is
  /// pending. A zero pointer yields a wrapper that Dispose will not try to delete.
  /// </summary>
  public static spImageDataExporter SafeCast(spObject other) {
    spImageDataExporter ret = new spImageDataExporter(PelretorPINVOKE.spImageDataExporter_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void SetExportFilePath(string value) {
    PelretorPINVOKE.spImageDataExporter_SetExportFilePath(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetExportFilePath() {
    string ret = PelretorPINVOKE.spImageDataExporter_GetExportFilePath(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no matching getter in this class. A null image is sent to native code as a zero pointer.
  /// </summary>
  public void SetImage(spImageData value) {
    PelretorPINVOKE.spImageDataExporter_SetImage(swigCPtr, spImageData.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool result. A false return is passed back to the caller and does not
  /// throw; only a pending native error becomes an exception.
  /// </summary>
  public bool RunExport() {
    bool ret = PelretorPINVOKE.spImageDataExporter_RunExport(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The format enum is sent as an int, and any int the enum can hold is passed through without a
  /// check.
  /// </summary>
  public void SetImageFileFormat(EImageOutputFormat value) {
    PelretorPINVOKE.spImageDataExporter_SetImageFileFormat(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageOutputFormat GetImageFileFormat() {
    EImageOutputFormat ret = (EImageOutputFormat)PelretorPINVOKE.spImageDataExporter_GetImageFileFormat(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The compression type is stored separately from the file format; the wrapper does not link the
  /// two.
  /// </summary>
  public void SetDDSCompressionType(EDDSCompressionType value) {
    PelretorPINVOKE.spImageDataExporter_SetDDSCompressionType(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EDDSCompressionType GetDDSCompressionType() {
    EDDSCompressionType ret = (EDDSCompressionType)PelretorPINVOKE.spImageDataExporter_GetDDSCompressionType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native clear on the exporter and rethrows any pending native error; the managed
  /// wrapper itself has no state to reset.
  /// </summary>
  public void Clear() {
    PelretorPINVOKE.spImageDataExporter_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
