/*
 * Wraps a native texture-sampling node: besides the shared parameter methods it reads and writes
 * which texture and texture-coordinate set the node samples, its color-space handling, UV tiling,
 * offset, rotation and wrap modes. The wrapper keeps no copies of these settings, so every getter
 * asks the native object again. Enum settings cross the boundary as plain ints, cast on the way in
 * and back. Each call is followed by the pending-exception check, which turns a recorded native
 * error into a managed exception.
 */
namespace Pelretor {
using EImageColorSpace = global::Pelretor.JALNORO.EImageColorSpace;
public class spShadingTextureNode : spShadingNode {
  /// <summary>
  /// This level's own raw pointer to the texture node, separate from the private handles of
  /// spShadingNode and spObject.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Upcast first so spShadingNode holds a pointer of its own type; this class keeps the
  /// unconverted cPtr.
  /// </summary>
  internal spShadingTextureNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShadingTextureNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null node yields a zero handle instead of a NullReferenceException, so null can be handed on
  /// to native functions.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spShadingTextureNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the texture-node entry point while this level still owns the object, then
  /// zeroes its handle so later calls here pass a zero pointer; base Dispose then finds the
  /// ownership flag cleared and deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spShadingTextureNode(swigCPtr);
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShadingTextureNode_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spShadingTextureNode SafeCast(spObject other) {
    global::System.IntPtr cPtr = PelretorPINVOKE.spShadingTextureNode_SafeCast(spObject.getCPtr(other));
    // The wrapper is built before the pending check and claims ownership of the returned pointer;
    // it joins the owned set only when no error was pending.
    spShadingTextureNode ret = new spShadingTextureNode(cPtr, true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /// <summary>
  /// Hides spShadingNode.GetParameterCount; which entry point runs follows the static type of the
  /// reference.
  /// </summary>
  public uint GetParameterCount() {
    uint ret = PelretorPINVOKE.spShadingTextureNode_GetParameterCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParameterName(int parameterId) {
    string ret = PelretorPINVOKE.spShadingTextureNode_GetParameterName(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefaultParameter(int parameterId, float r, float g, float b, float a) {
    PelretorPINVOKE.spShadingTextureNode_SetDefaultParameter(swigCPtr, parameterId, r, g, b, a);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDefaultParameterRed(int parameterId) {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetDefaultParameterRed(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterGreen(int parameterId) {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetDefaultParameterGreen(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterBlue(int parameterId) {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetDefaultParameterBlue(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetDefaultParameterAlpha(int parameterId) {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetDefaultParameterAlpha(swigCPtr, parameterId);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureName(string value) {
    // The string is marshaled straight into the native call; the wrapper does no trimming or
    // validation, so an empty name is forwarded as is.
    PelretorPINVOKE.spShadingTextureNode_SetTextureName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetTextureName() {
    string ret = PelretorPINVOKE.spShadingTextureNode_GetTextureName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name and numeric level are set through separate native calls; this wrapper does not derive one
  /// from the other.
  /// </summary>
  public void SetTexCoordName(string value) {
    PelretorPINVOKE.spShadingTextureNode_SetTexCoordName(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetTexCoordName() {
    string ret = PelretorPINVOKE.spShadingTextureNode_GetTexCoordName(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTexCoordLevel(int value) {
    PelretorPINVOKE.spShadingTextureNode_SetTexCoordLevel(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetTexCoordLevel() {
    int ret = PelretorPINVOKE.spShadingTextureNode_GetTexCoordLevel(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColorSpaceOverride(EImageColorSpace value) {
    // Enum to int cast: the numeric value of EImageColorSpace is what crosses the boundary, so
    // renumbering the enum changes what the native side receives.
    PelretorPINVOKE.spShadingTextureNode_SetColorSpaceOverride(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public EImageColorSpace GetColorSpaceOverride() {
    // Casting an int to an enum never fails in C#: a native value with no named EImageColorSpace
    // member comes back as that raw number, e.g. 42 stays (EImageColorSpace)42.
    EImageColorSpace ret = (EImageColorSpace)PelretorPINVOKE.spShadingTextureNode_GetColorSpaceOverride(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUseSRGB(bool value) {
    // Sent as its own native call, apart from the color-space override; the wrapper does not
    // reconcile the two.
    PelretorPINVOKE.spShadingTextureNode_SetUseSRGB(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUseSRGB() {
    bool ret = PelretorPINVOKE.spShadingTextureNode_GetUseSRGB(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTileU(float value) {
    // Floats go through unchanged: there is no clamping here, so 0, negative or NaN tile values
    // reach the native node as given.
    PelretorPINVOKE.spShadingTextureNode_SetTileU(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetTileU() {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetTileU(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTileV(float value) {
    PelretorPINVOKE.spShadingTextureNode_SetTileV(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetTileV() {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetTileV(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOffsetU(float value) {
    // Offsets, like tiles, are per axis and unchecked; e.g. SetOffsetU(1.5f) forwards 1.5 rather
    // than wrapping it into 0..1.
    PelretorPINVOKE.spShadingTextureNode_SetOffsetU(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOffsetU() {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetOffsetU(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOffsetV(float value) {
    PelretorPINVOKE.spShadingTextureNode_SetOffsetV(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOffsetV() {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetOffsetV(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureWrapMode(ETextureWrapMode value) {
    // The combined wrap mode and the per-axis U and V modes are three distinct native setters;
    // this wrapper does not decide which one applies when several are set.
    PelretorPINVOKE.spShadingTextureNode_SetTextureWrapMode(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ETextureWrapMode GetTextureWrapMode() {
    // Same unchecked int-to-enum cast as GetColorSpaceOverride.
    ETextureWrapMode ret = (ETextureWrapMode)PelretorPINVOKE.spShadingTextureNode_GetTextureWrapMode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureWrapModeU(ETextureWrapMode value) {
    PelretorPINVOKE.spShadingTextureNode_SetTextureWrapModeU(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ETextureWrapMode GetTextureWrapModeU() {
    ETextureWrapMode ret = (ETextureWrapMode)PelretorPINVOKE.spShadingTextureNode_GetTextureWrapModeU(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureWrapModeV(ETextureWrapMode value) {
    PelretorPINVOKE.spShadingTextureNode_SetTextureWrapModeV(swigCPtr, (int)value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public ETextureWrapMode GetTextureWrapModeV() {
    ETextureWrapMode ret = (ETextureWrapMode)PelretorPINVOKE.spShadingTextureNode_GetTextureWrapModeV(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRotation(float value) {
    // Rotation is forwarded as a raw float with no unit conversion or normalization here, so 370
    // stays 370.
    PelretorPINVOKE.spShadingTextureNode_SetRotation(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRotation() {
    float ret = PelretorPINVOKE.spShadingTextureNode_GetRotation(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
