/*
 * Wraps a native transform object that takes rotations, scalings, translations and whole matrices,
 * has Push and Pop operations, and switches between pre- and post-multiplication. Each Add call
 * and each mode change goes straight to native code, so the composed result depends on the order
 * of calls and on the mode set when they are made. GetMatrix and GetStack return owning wrappers
 * registered in IPelretor.swigObjectsOwned. Ownership, disposal and rethrowing of native errors
 * follow the same pattern as the other wrappers.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spTransform3 : spObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base spObject receives the upcast pointer, and swigCPtr keeps the original pointer for the
  /// calls in this class.
  /// </summary>
  internal spTransform3(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spTransform3_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null transform maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(spTransform3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native transform only when disposing and owned. It clears the flag first and
  /// zeroes the handle after, so a repeat call skips the delete. base.Dispose always runs under the
  /// same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spTransform3(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spTransform3_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built with ownership for any returned pointer, including zero, and is
  /// registered only after the exception check passes.
  /// </summary>
  public static spTransform3 SafeCast(spObject other) {
    spTransform3 ret = new spTransform3(PelretorPINVOKE.spTransform3_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public void Clear() {
    PelretorPINVOKE.spTransform3_Clear(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every call builds a new owning wrapper and registers it, so two calls give two tracked managed
  /// objects.
  /// </summary>
  public spMatrix4x4 GetMatrix() {
    spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.spTransform3_GetMatrix(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// The stack is returned as an owning spRealArray and registered the same way as GetMatrix's
  /// result.
  /// </summary>
  public spRealArray GetStack() {
    spRealArray ret = new spRealArray(PelretorPINVOKE.spTransform3_GetStack(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Takes no arguments and changes native state that IsPostMultiply and IsPreMultiply later
  /// report.
  /// </summary>
  public void PostMultiply() {
    PelretorPINVOKE.spTransform3_PostMultiply(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PreMultiply() {
    PelretorPINVOKE.spTransform3_PreMultiply(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsPostMultiply and IsPreMultiply are separate native queries, and nothing on the managed side
  /// keeps their answers consistent.
  /// </summary>
  public bool IsPostMultiply() {
    bool ret = PelretorPINVOKE.spTransform3_IsPostMultiply(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPreMultiply() {
    bool ret = PelretorPINVOKE.spTransform3_IsPreMultiply(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddRotation(float angle, float rx, float ry, float rz) {
    PelretorPINVOKE.spTransform3_AddRotation(swigCPtr, angle, rx, ry, rz);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddScaling(float sx, float sy, float sz) {
    PelretorPINVOKE.spTransform3_AddScaling(swigCPtr, sx, sy, sz);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTranslation(float tx, float ty, float tz) {
    PelretorPINVOKE.spTransform3_AddTranslation(swigCPtr, tx, ty, tz);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix is passed by pointer, and a null transform arrives as a zero pointer.
  /// </summary>
  public void AddTransformation(spMatrix4x4 transform) {
    PelretorPINVOKE.spTransform3_AddTransformation(swigCPtr, spMatrix4x4.getCPtr(transform));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Push and Pop return nothing and change only native state. A native error from either one
  /// surfaces as the rethrown pending exception.
  /// </summary>
  public void Push() {
    PelretorPINVOKE.spTransform3_Push(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Pop() {
    PelretorPINVOKE.spTransform3_Pop(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
