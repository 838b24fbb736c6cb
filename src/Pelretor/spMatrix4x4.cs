/*
 * Wraps a native 4x4 float matrix so managed code can set, read, transpose and invert it, and
 * apply it to arrays of points, directions and 4-component vectors. Construction, ownership and
 * disposal follow the same two-pointer scheme as the other wrappers: the base spObject gets the
 * upcast pointer, swigCPtr keeps the matrix pointer, and Dispose deletes the native matrix only
 * when the wrapper owns it. Transposition and inversion each come in two forms: one changes this
 * matrix in place, and a Set-To form writes the result of a source matrix into this one. Every
 * call checks SWIGPendingException once native code returns.
 */
namespace Pelretor {

using System;
using System.Runtime.InteropServices;

public class spMatrix4x4 : spObject {
  /// <summary>
  /// Matrix pointer used for all calls in this class. It is set to a zero handle after the native
  /// matrix is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by SWIGUpcast, and this class keeps the original.
  /// cMemoryOwn controls whether Dispose deletes the native matrix.
  /// </summary>
  internal spMatrix4x4(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMatrix4x4_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null matrix becomes a zero handle, so null arguments reach native code as null pointers.
  /// </summary>
  internal static HandleRef getCPtr(spMatrix4x4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same guarded delete as the other wrappers: it deletes only when disposing and
  /// owned, clears the flag before the delete, zeroes the handle after it, and always calls
  /// base.Dispose, all under the lock on IPelretor.swigObjectsOwned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != IntPtr.Zero) PelretorPINVOKE.delete_spMatrix4x4(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMatrix4x4_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result with ownership even when the pointer is zero, and registers it
  /// only after the pending-exception check passes.
  /// </summary>
  public static spMatrix4x4 SafeCast(spObject other) {
    spMatrix4x4 ret = new spMatrix4x4(PelretorPINVOKE.spMatrix4x4_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Reads from mtxin into this matrix inside native code. A null mtxin reaches native code as a
  /// zero pointer.
  /// </summary>
  public void DeepCopy(spMatrix4x4 mtxin) {
    PelretorPINVOKE.spMatrix4x4_DeepCopy(swigCPtr, spMatrix4x4.getCPtr(mtxin));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Zero() {
    PelretorPINVOKE.spMatrix4x4_Zero(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Identity() {
    PelretorPINVOKE.spMatrix4x4_Identity(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are forwarded in column, row order exactly as received. Swapping them addresses the
  /// mirrored cell: for example, GetElement(3, 0) and GetElement(0, 3) are different elements.
  /// </summary>
  public float GetElement(uint column, uint row) {
    float ret = PelretorPINVOKE.spMatrix4x4_GetElement(swigCPtr, column, row);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetElement(uint column, uint row, float value) {
    PelretorPINVOKE.spMatrix4x4_SetElement(swigCPtr, column, row, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned spRealData is marked as owning its native memory. Unlike SafeCast's result, it is
  /// not added to IPelretor.swigObjectsOwned.
  /// </summary>
  public spRealData GetElements() {
    spRealData ret = new spRealData(PelretorPINVOKE.spMatrix4x4_GetElements(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set-To form: the result of mtxin is written into this matrix. Transpose below works on this
  /// matrix in place instead.
  /// </summary>
  public void SetToTranspose(spMatrix4x4 mtxin) {
    PelretorPINVOKE.spMatrix4x4_SetToTranspose(swigCPtr, spMatrix4x4.getCPtr(mtxin));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transpose() {
    PelretorPINVOKE.spMatrix4x4_Transpose(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set-To form that reads mtxin, while Invert works in place. Any native error here surfaces as
  /// the rethrown pending exception.
  /// </summary>
  public void SetToInvert(spMatrix4x4 mtxin) {
    PelretorPINVOKE.spMatrix4x4_SetToInvert(swigCPtr, spMatrix4x4.getCPtr(mtxin));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invert() {
    PelretorPINVOKE.spMatrix4x4_Invert(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float Determinant3x3() {
    float ret = PelretorPINVOKE.spMatrix4x4_Determinant3x3(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method returns nothing, so any result is visible only through vecarray. The same holds for
  /// the two multiply methods after it.
  /// </summary>
  public void Point3ArrayMultiply(spRealArray vecarray) {
    PelretorPINVOKE.spMatrix4x4_Point3ArrayMultiply(swigCPtr, spRealArray.getCPtr(vecarray));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Direction3ArrayMultiply(spRealArray vecarray) {
    PelretorPINVOKE.spMatrix4x4_Direction3ArrayMultiply(swigCPtr, spRealArray.getCPtr(vecarray));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Vector4ArrayMultiply(spRealArray vecarray) {
    PelretorPINVOKE.spMatrix4x4_Vector4ArrayMultiply(swigCPtr, spRealArray.getCPtr(vecarray));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle and axis components go to native code unchanged, and the managed side does not
  /// normalize the axis.
  /// </summary>
  public void SetToRotationTransform(float angle, float ax, float ay, float az) {
    PelretorPINVOKE.spMatrix4x4_SetToRotationTransform(swigCPtr, angle, ax, ay, az);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetToScalingTransform(float sx, float sy, float sz) {
    PelretorPINVOKE.spMatrix4x4_SetToScalingTransform(swigCPtr, sx, sy, sz);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetToTranslationTransform(float tx, float ty, float tz) {
    PelretorPINVOKE.spMatrix4x4_SetToTranslationTransform(swigCPtr, tx, ty, tz);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed float array is marshalled along with start_index and items_to_copy_count. Nothing
  /// on the managed side checks these against the array length.
  /// </summary>
  public void SetElements(float[] source_data_realInputDataPtr, uint start_index, uint items_to_copy_count){
    PelretorPINVOKE.spMatrix4x4_SetElements(swigCPtr, source_data_realInputDataPtr, start_index, items_to_copy_count);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
