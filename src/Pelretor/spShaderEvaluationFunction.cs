/*
 * Wraps one native shader evaluation function and exposes its channel and entry point strings as
 * getter and setter pairs. Each accessor sends this wrapper's handle to PelretorPINVOKE and throws
 * any pending native exception before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelretor {

  public class spShaderEvaluationFunction : spObject {
    /// <summary>
    /// Pointer typed as this class, kept apart from the upcast pointer the spObject base holds.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The ownership flag goes to the base, and Dispose deletes the native function only while
    /// swigCMemOwn is still set.
    /// </summary>
    internal spShaderEvaluationFunction(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShaderEvaluationFunction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(spShaderEvaluationFunction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Takes the lock on IPelretor.swigObjectsOwned, clears ownership before the delete so it
    /// cannot run twice, and zeroes the handle before calling the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if (disposing && swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spShaderEvaluationFunction(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static bool IsClassA(string type) {
      bool ret = PelretorPINVOKE.spShaderEvaluationFunction_IsClassA(type);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native cast result is wrapped as owning and registered in IPelretor.swigObjectsOwned
    /// after the exception check.
    /// </summary>
    public static spShaderEvaluationFunction SafeCast(spObject other) {
      spShaderEvaluationFunction ret = new spShaderEvaluationFunction(PelretorPINVOKE.spShaderEvaluationFunction_SafeCast(spObject.getCPtr(other)), true);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      IPelretor.swigObjectsOwned.Add(ret);
      return ret;
    }

    public void SetChannel(string value) {
      // The string goes to native code unchecked; null or empty values are left for native code to
      // handle.
      PelretorPINVOKE.spShaderEvaluationFunction_SetChannel(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetChannel() {
      string ret = PelretorPINVOKE.spShaderEvaluationFunction_GetChannel(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetEntryPoint(string value) {
      // Same as SetChannel: the value is neither trimmed nor validated on this side.
      PelretorPINVOKE.spShaderEvaluationFunction_SetEntryPoint(swigCPtr, value);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    }

    public string GetEntryPoint() {
      string ret = PelretorPINVOKE.spShaderEvaluationFunction_GetEntryPoint(swigCPtr);
      if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
