/*
 * Wraps a native mesh-optimization object behind a managed class, forwarding every query and
 * update through PelretorPINVOKE using the stored native handle. Each public method makes one
 * native call, then checks SWIGPendingException and rethrows any error the native side recorded
 * before returning its result. Wrappers for returned native pointers are built in three ways:
 * SafeCast and GetUserData take ownership, _GetAPI does not and yields null for a zero pointer,
 * and _GetHandle returns the raw pointer.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

/** \class spObject 
@brief The smallest unit in the Pelretor client interface. All client interface class inherit from spObject. 
An spObject is reference counted. 
\remarks spRefCountedObject uses an intrusive reference count model where the base class keeps track of the reference count. 
\remarks The default reference count is 1. The object is deleted towards either the cpplib DLL or .NET DLL when the reference becomes 0.
*/
public class spObject : global::System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// that receives the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper was created as the owner of the native object; SafeCast and GetUserData
  /// pass true, _GetAPI passes false.
  /// </summary>
  protected bool swigCMemOwn;

  internal spObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so methods such as IsSameObjectAs and SafeCast pass a
  /// native null pointer instead of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(spObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose(false), meaning it was not reached through an explicit Dispose
  /// call.
  /// </summary>
  ~spObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running after an explicit Dispose, so the cleanup path runs only
    // once.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native reference that an owning wrapper holds, once, and clears the handle.
  /// Derived classes override it to release through their own handle and then call it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    if(disposing && swigCMemOwn) {
      swigCMemOwn = false;
      if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spObject(swigCPtr);
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /** Checks if the object exists.
	@return false if the object exists. */
  public bool IsNull() {
    bool ret = PelretorPINVOKE.spObject_IsNull(swigCPtr);
    // Errors raised during the native call are stored rather than thrown across the native
    // boundary, so every wrapper method checks for them right after the call.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Checks if two references points to the same Pelretor object.
	@param p the object to compare against.
	@return true if references are pointing to the same object. */
  public bool IsSameObjectAs(spObject p) {
    // Compares the native objects behind the two wrappers, not the wrapper instances; a null p is
    // sent as a zero handle.
    bool ret = PelretorPINVOKE.spObject_IsSameObjectAs(swigCPtr, spObject.getCPtr(p));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Retrieves the runtime type of the object.
	@return A std::string containing the type name. */
  public string GetClass() {
    string ret = PelretorPINVOKE.spObject_GetClass(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Compares object with another object.
	@param type A string containing the object type to compare with.
	@return Result of comparision. */
  public bool IsA(string type) {
    bool ret = PelretorPINVOKE.spObject_IsA(swigCPtr, type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Compares object with another object.
	@param type A string containing the object type to compare with.
	@return Result of comparision. */
  public static bool IsClassA(string type) {
    // Static, so no instance handle is passed and only the type string reaches native code.
    bool ret = PelretorPINVOKE.spObject_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Calls SafeCast on the underlying object. This method is used internally by the API, but is published for DLL usage.
	@param other a reference to the object that should be download casted.
	@return Returned object. */
  public static spObject SafeCast(spObject other) {
    // The result is always a new, owning wrapper and never null in C#, even when the native call
    // returns a zero pointer, so callers must test it with IsNull rather than comparing to null.
    spObject ret = new spObject(PelretorPINVOKE.spObject_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Writes debug information on the referenced object to stdout.
	@see Pelretor::spObject::PrintInfo
	@remark The function is not thread safe due to the way that stdout works.*/
  public void PrintInfo() {
    PelretorPINVOKE.spObject_PrintInfo(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Sets the name of an instance.
	@param Name An std::string containing the desired name.
	@remark This name is just for learning purpose and has no meaning to the Pelretor SDK. */
  public void SetName(string Name) {
    PelretorPINVOKE.spObject_SetName(swigCPtr, Name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Gets name of an instance. Defaults to empty string.
	@return An std::string containing the name. */
  public string GetName() {
    string ret = PelretorPINVOKE.spObject_GetName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Adds an observer.
  @param observer Reference to a PelretorObserver object.
  @return Observer ID. */
  public int AddObserver(Observer observer) {
    // The returned ID is the value RemoveObserver expects later.
    int ret = PelretorPINVOKE.spObject_AddObserver(swigCPtr, Observer.getCPtr(observer));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Removes an observer.
  @param observerId Observer ID. */
  public void RemoveObserver(int observerId) {
    PelretorPINVOKE.spObject_RemoveObserver(swigCPtr, observerId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Calls class to set user data. 
	@param name A std::string container contining name.
	@param source_items_byteInputDataPtr A byte method parameter containing the data that should be set.
	@param source_items_byteInputDataSize An unsigned int containing the size of the data */
  public void SetUserData(string name, IntPtr source_items_byteInputDataPtr, uint source_items_byteInputDataSize) {
    // Only the pointer and byte count cross into native code, so the caller must keep the memory
    // valid and at least that many bytes long for the whole call.
    PelretorPINVOKE.spObject_SetUserData(swigCPtr, name, source_items_byteInputDataPtr, source_items_byteInputDataSize);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Calls class to get user data. 
	@param name An std::string container contining name.
	@return An spUnsignedCharData interface */
  public spUnsignedCharData GetUserData(string name) {
    // Like SafeCast, the result is always a new, owning wrapper, even if no data exists under that
    // name.
    spUnsignedCharData ret = new spUnsignedCharData(PelretorPINVOKE.spObject_GetUserData(swigCPtr, name), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** The main internal API call. Do not use this in client code. */
	public SWIGTYPE_p_Pelretor__APIInterfacePtrs _GetAPI() {
	  IntPtr cPtr = PelretorPINVOKE.spObject__GetAPI(swigCPtr);
	  // Unlike SafeCast, a zero pointer becomes null here, and the wrapper is created without
	  // ownership of the native memory.
	  SWIGTYPE_p_Pelretor__APIInterfacePtrs ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Pelretor__APIInterfacePtrs(cPtr, false);
	  if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

/** The internal object handle. Do not use this in client code. */
	public IntPtr _GetHandle() {
	 // Returns the raw pointer without any wrapper, so nothing in this class tracks how long it
	 // stays valid.
	 IntPtr ret = PelretorPINVOKE.spObject__GetHandle(swigCPtr);
	  if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

}
}
