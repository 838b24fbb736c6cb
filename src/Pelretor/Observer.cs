/*
 * Wraps a native observer object so that managed code can receive progress, process-start and
 * shading-node callbacks. The public constructor creates the native object and owns it. It then
 * uses reflection to find which of the four virtual callbacks a subclass overrides. Each
 * overridden callback gets a delegate that is handed to the native side, and the rest get null.
 * Native calls arrive through the private director methods, which wrap the raw pointers and call
 * the virtual method. Calling a virtual method from managed code goes back into native code
 * instead.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class Observer : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for as long as a
  /// native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// These stay null unless the matching callback is overridden. Holding them in fields keeps them
  /// reachable while native code may still call them.
  /// </summary>
  private SwigDelegateObserver_0 swigDelegate0;
  private SwigDelegateObserver_1 swigDelegate1;
  private SwigDelegateObserver_2 swigDelegate2;
  private SwigDelegateObserver_3 swigDelegate3;

  internal Observer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null observer maps to a zero pointer, so callers can pass null straight through to native
  /// code.
  /// </summary>
  internal static HandleRef getCPtr(Observer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Observer() {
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
          PelretorPINVOKE.delete_Observer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool OnProgress(spObject subject, float progressPercent) {
    // When a subclass overrides OnProgress, the explicit native entry point is used, so a base
    // call from the override reaches the native default rather than the delegate again. Otherwise
    // the ordinary entry point is used.
    bool rawReturn = SwigDerivedClassHasMethod("OnProgress", swigMethodTypes0) ? PelretorPINVOKE.Observer_OnProgressSwigExplicitObserver(swigCPtr, spObject.getCPtr(subject), progressPercent) : PelretorPINVOKE.Observer_OnProgress(swigCPtr, spObject.getCPtr(subject), progressPercent);
    // An exception recorded while the native call ran is rethrown here, after the call returns.
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return rawReturn;
  }

  public virtual void OnProcessStarted(spObject subject, string name) {
    if (SwigDerivedClassHasMethod("OnProcessStarted", swigMethodTypes1)) PelretorPINVOKE.Observer_OnProcessStartedSwigExplicitObserver(swigCPtr, spObject.getCPtr(subject), name); else PelretorPINVOKE.Observer_OnProcessStarted(swigCPtr, spObject.getCPtr(subject), name);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ShadingColor OnShadingCustomNodeEvaluate(spObject subject) {
    // The pointer returned by native code is wrapped with ownership set to true.
    ShadingColor rawReturn = new ShadingColor(SwigDerivedClassHasMethod("OnShadingCustomNodeEvaluate", swigMethodTypes2) ? PelretorPINVOKE.Observer_OnShadingCustomNodeEvaluateSwigExplicitObserver(swigCPtr, spObject.getCPtr(subject)) : PelretorPINVOKE.Observer_OnShadingCustomNodeEvaluate(swigCPtr, spObject.getCPtr(subject)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return rawReturn;
  }

  public virtual bool OnShadingCustomNodeGenerateShaderCode(spObject subject, EShaderLanguage shaderLanguage) {
    bool rawReturn = SwigDerivedClassHasMethod("OnShadingCustomNodeGenerateShaderCode", swigMethodTypes3) ? PelretorPINVOKE.Observer_OnShadingCustomNodeGenerateShaderCodeSwigExplicitObserver(swigCPtr, spObject.getCPtr(subject), (int)shaderLanguage) : PelretorPINVOKE.Observer_OnShadingCustomNodeGenerateShaderCode(swigCPtr, spObject.getCPtr(subject), (int)shaderLanguage);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return rawReturn;
  }

  /// <summary>
  /// Connecting has to come after the native object is created, because the delegates are attached
  /// through swigCPtr.
  /// </summary>
  public Observer() : this(PelretorPINVOKE.new_Observer(), true) {
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnProgress", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodOnProgress);
    if (SwigDerivedClassHasMethod("OnProcessStarted", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateObserver_1(SwigDirectorMethodOnProcessStarted);
    if (SwigDerivedClassHasMethod("OnShadingCustomNodeEvaluate", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateObserver_2(SwigDirectorMethodOnShadingCustomNodeEvaluate);
    if (SwigDerivedClassHasMethod("OnShadingCustomNodeGenerateShaderCode", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateObserver_3(SwigDirectorMethodOnShadingCustomNodeGenerateShaderCode);
    PelretorPINVOKE.Observer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// GetMethod looks up the exact parameter list. The method counts as overridden only when it is
  /// declared in a subclass. For a plain Observer the declaring type is Observer, and IsSubclassOf
  /// on its own type is false. For a subclass that overrides OnProgress, the declaring type is that
  /// subclass, which gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Observer));
  }

  private bool SwigDirectorMethodOnProgress(IntPtr subject, float progressPercent) {
    // The native subject pointer is wrapped in a new spObject marked as owning it before the
    // virtual method sees it.
    return this.OnProgress(new spObject(subject, true), progressPercent);
  }

  private void SwigDirectorMethodOnProcessStarted(IntPtr subject, string name) {
    this.OnProcessStarted(new spObject(subject, true), name);
  }

  private IntPtr SwigDirectorMethodOnShadingCustomNodeEvaluate(IntPtr subject) {
    // getCPtr turns a null result into a zero pointer for the native caller.
    return ShadingColor.getCPtr(this.OnShadingCustomNodeEvaluate(new spObject(subject, true))).Handle;
  }

  private bool SwigDirectorMethodOnShadingCustomNodeGenerateShaderCode(IntPtr subject, int shaderLanguage) {
    // The integer from native code is cast back to the enum with no range check.
    return this.OnShadingCustomNodeGenerateShaderCode(new spObject(subject, true), (EShaderLanguage)shaderLanguage);
  }

  /// <summary>
  /// These arrays must match the callback signatures exactly. If one differs, GetMethod returns
  /// null and the DeclaringType access throws.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(spObject), typeof(float) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(spObject), typeof(string) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(spObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(spObject), typeof(EShaderLanguage) };
  public delegate bool SwigDelegateObserver_0(IntPtr subject, float progressPercent);
  public delegate void SwigDelegateObserver_1(IntPtr subject, string name);
  public delegate IntPtr SwigDelegateObserver_2(IntPtr subject);
  public delegate bool SwigDelegateObserver_3(IntPtr subject, int shaderLanguage);
}

}
