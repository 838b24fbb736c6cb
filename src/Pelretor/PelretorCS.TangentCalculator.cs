/*
 * Wraps the native tangent calculator. Instances come from SafeCast or the internal constructor,
 * and their handles and ownership are managed the same way as the displacement settings wrapper.
 * Configuration goes through the texture-coordinate set, method and invert-V accessors. The three
 * Calculate methods pass a geometry, scene or scene-node handle to native code. Each instance call
 * checks for a pending native exception afterward and throws it.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spTangentCalculator : spObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer from the native upcast function, while this class keeps the
  /// unconverted pointer for its own calls.
  /// </summary>
  internal spTangentCalculator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spTangentCalculator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spTangentCalculator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native calculator only on the explicit path and only while this wrapper still owns
  /// it; the flag is cleared first, so repeated calls delete once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) { 
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spTangentCalculator(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spTangentCalculator_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as owned and registered in the shared collection only after the
  /// pending-exception check passes.
  /// </summary>
  public static spTangentCalculator SafeCast(spObject other) {
    spTangentCalculator ret = new spTangentCalculator(PelretorPINVOKE.spTangentCalculator_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// A null geometry becomes a zero handle through getCPtr and is passed on as a null pointer.
  /// </summary>
  public void CalculateTangents(spGeometryData geom) {
    PelretorPINVOKE.spTangentCalculator_CalculateTangents(swigCPtr, spGeometryData.getCPtr(geom));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports failure in two ways: a pending native exception is thrown, and otherwise the native
  /// status is returned as an EErrorCodes value that the caller has to inspect.
  /// </summary>
  public EErrorCodes CalculateTangentsOnScene(spScene scene, bool onlyVisibleNodes) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spTangentCalculator_CalculateTangentsOnScene(swigCPtr, spScene.getCPtr(scene), onlyVisibleNodes);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one node handle rather than a whole scene; as with the other Calculate methods, a null
  /// node becomes a zero handle.
  /// </summary>
  public void CalculateTangentsForNodeHierarchy(spSceneNode node) {
    PelretorPINVOKE.spTangentCalculator_CalculateTangentsForNodeHierarchy(swigCPtr, spSceneNode.getCPtr(node));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed int passed unchanged; this wrapper does no range check on the set id.
  /// </summary>
  public void SetTexCoordsSetId(int value) {
    PelretorPINVOKE.spTangentCalculator_SetTexCoordsSetId(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetTexCoordsSetId() {
    int ret = PelretorPINVOKE.spTangentCalculator_GetTexCoordsSetId(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTangentCalculatorType(ETangentSpaceMethod type) {
    PelretorPINVOKE.spTangentCalculator_SetTangentCalculatorType(swigCPtr, (int)type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native code is cast straight back to the enum, so a number outside the defined
  /// members comes back as an unnamed value.
  /// </summary>
  public ETangentSpaceMethod GetTangentCalculatorType() {
    ETangentSpaceMethod ret = (ETangentSpaceMethod)PelretorPINVOKE.spTangentCalculator_GetTangentCalculatorType(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInvertV(bool value) {
    PelretorPINVOKE.spTangentCalculator_SetInvertV(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetInvertV() {
    bool ret = PelretorPINVOKE.spTangentCalculator_GetInvertV(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
