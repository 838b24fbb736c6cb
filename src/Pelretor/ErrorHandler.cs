/*
 * Wraps a native error handler so that a managed subclass can receive error reports from native
 * code. The constructor creates the native object and owns it. If a subclass overrides
 * HandleError, the constructor passes a delegate for it to the native side; otherwise it passes
 * null. Native reports enter through the private director method. Calling HandleError from managed
 * code forwards the call to native code.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class ErrorHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private SwigDelegateErrorHandler_0 swigDelegate0;

  internal ErrorHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null handler maps to a zero pointer, so callers can pass null straight through.
  /// </summary>
  internal static HandleRef getCPtr(ErrorHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ErrorHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PelretorPINVOKE.delete_ErrorHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void HandleError(spObject object_, string interfaceName, string methodName, int errorType, string errorText) {
    // When a subclass overrides HandleError, the explicit native entry point is used, so a base
    // call from the override reaches the native default rather than the delegate. Otherwise the
    // ordinary entry point is used.
    if (SwigDerivedClassHasMethod("HandleError", swigMethodTypes0)) PelretorPINVOKE.ErrorHandler_HandleErrorSwigExplicitErrorHandler(swigCPtr, spObject.getCPtr(object_), interfaceName, methodName, errorType, errorText); else PelretorPINVOKE.ErrorHandler_HandleError(swigCPtr, spObject.getCPtr(object_), interfaceName, methodName, errorType, errorText);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ErrorHandler() : this(PelretorPINVOKE.new_ErrorHandler(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("HandleError", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateErrorHandler_0(SwigDirectorMethodHandleError);
    // swigDelegate0 is kept in a field so it stays reachable while native code holds it. Null
    // tells the native side that there is no managed override.
    PelretorPINVOKE.ErrorHandler_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The method counts as overridden only when it is declared in a strict subclass. IsSubclassOf
    // returns false when the declaring type is ErrorHandler itself.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(ErrorHandler));
  }

  private void SwigDirectorMethodHandleError(IntPtr object_, string interfaceName, string methodName, int errorType, string errorText) {
    // The native object pointer is wrapped as an owning spObject, and errorType is passed on as a
    // raw integer.
    this.HandleError(new spObject(object_, true), interfaceName, methodName, errorType, errorText);
  }

  /// <summary>
  /// This array must match the HandleError signature exactly. Otherwise GetMethod returns null and
  /// the DeclaringType access throws.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(spObject), typeof(string), typeof(string), typeof(int), typeof(string) };
  public delegate void SwigDelegateErrorHandler_0(IntPtr object_, string interfaceName, string methodName, int errorType, string errorText);
}

}
