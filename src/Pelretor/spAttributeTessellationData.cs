/*
 * Wraps a native tessellation-attribute object so managed code can read its level table,
 * sub-vertex and sub-triangle counts and start indices, displacement arrays, scale and bias, and
 * opacity. Each accessor passes swigCPtr to a PelretorPINVOKE function and rethrows any exception
 * the native call left pending. Array results are new wrappers that own their native handle and
 * are added to IPelretor.swigObjectsOwned, which Dispose locks while it frees native memory.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spAttributeTessellationData : spObject {
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The base spObject gets the upcast pointer while swigCPtr keeps the original, so the native
    /// calls here use the derived-type handle.
    /// </summary>
    internal spAttributeTessellationData(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spAttributeTessellationData_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef keeps this wrapper reachable during any native call that is given the handle, so
      // it is not finalized during that call.
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(spAttributeTessellationData obj) {
      // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
      // the method throwing a managed exception.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(IPelretor.swigObjectsOwned) {
        if(disposing) {
          if(swigCMemOwn) {
            // The flag is cleared before the delete, so a second Dispose skips it and the native
            // object is deleted at most once.
            swigCMemOwn = false;
            if(swigCPtr.Handle != IntPtr.Zero) {
                PelretorPINVOKE.delete_spAttributeTessellationData(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }

        }
        // Runs on every path, including disposing false, where this override frees nothing.
        base.Dispose(disposing);
      }
    }

  public static bool IsClassA(string type) {
    bool returnValue = PelretorPINVOKE.spAttributeTessellationData_IsClassA(type);
// The native call can leave an exception pending, and it is rethrown here before the result is
// returned.
if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();

    return returnValue;
  }

  public static spAttributeTessellationData SafeCast(spObject other) {
    // Whatever pointer the native cast returns is wrapped with ownership set. It is registered
    // only after the pending check passes.
    spAttributeTessellationData ret = new spAttributeTessellationData(PelretorPINVOKE.spAttributeTessellationData_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spUnsignedCharArray GetLevel() {
    spUnsignedCharArray ret = new spUnsignedCharArray(PelretorPINVOKE.spAttributeTessellationData_GetLevel(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public uint GetSubVerticesCount() {
    // Counts and scalars come back by value, so there is no wrapper to own or register.
    uint ret = PelretorPINVOKE.spAttributeTessellationData_GetSubVerticesCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetSubTrianglesCount() {
    uint ret = PelretorPINVOKE.spAttributeTessellationData_GetSubTrianglesCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spRidArray GetSubVerticesStartIndex() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spAttributeTessellationData_GetSubVerticesStartIndex(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spRidArray GetSubTrianglesStartIndex() {
    spRidArray ret = new spRidArray(PelretorPINVOKE.spAttributeTessellationData_GetSubTrianglesStartIndex(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spValueArray GetDisplacement() {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spAttributeTessellationData_GetDisplacement(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spValueArray GetDisplacementSupportVectors() {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spAttributeTessellationData_GetDisplacementSupportVectors(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public float GetDisplacementScale() {
    float ret = PelretorPINVOKE.spAttributeTessellationData_GetDisplacementScale(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDisplacementBias() {
    float ret = PelretorPINVOKE.spAttributeTessellationData_GetDisplacementBias(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public spValueArray GetOpacity() {
    spValueArray ret = new spValueArray(PelretorPINVOKE.spAttributeTessellationData_GetOpacity(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
	IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

}

}
