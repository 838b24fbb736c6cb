/*
 * Wraps a native serializer that reads and writes material evaluation shaders as files, either one
 * shader at a time or all the shaders of a scene or a material caster source. Loading a single
 * shader returns a new owning spMaterialEvaluationShader wrapper added to
 * IPelretor.swigObjectsOwned. The scene and caster-source calls take the target object by pointer
 * and return an EErrorCodes value. Each call checks for a pending native error and throws it
 * before the result is used, and Dispose releases the native serializer under the shared lock.
 */
namespace Pelretor {
  using System;
  using System.Runtime.InteropServices;

public class spMaterialEvaluationShaderSerializer : spObject {
  private HandleRef swigCPtr;

  internal spMaterialEvaluationShaderSerializer(IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spMaterialEvaluationShaderSerializer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(spMaterialEvaluationShaderSerializer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Same release pattern as the shader wrapper: the ownership flag is cleared first, the native
    // object is deleted, the pointer is zeroed, and base.Dispose runs, all under the lock.
    lock(IPelretor.swigObjectsOwned) {
      if(disposing) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          if(swigCPtr.Handle != IntPtr.Zero) {
            PelretorPINVOKE.delete_spMaterialEvaluationShaderSerializer(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      base.Dispose(disposing);
    }
  }

  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spMaterialEvaluationShaderSerializer_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static spMaterialEvaluationShaderSerializer SafeCast(spObject other) {
    // Wrapped as owning, and added to swigObjectsOwned only after the pending-error check.
    spMaterialEvaluationShaderSerializer ret = new spMaterialEvaluationShaderSerializer(PelretorPINVOKE.spMaterialEvaluationShaderSerializer_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public spMaterialEvaluationShader LoadMaterialEvaluationShaderFromFile(string path) {
    // No EErrorCodes comes back from this load, so the only failure signal in managed code is the
    // pending-exception check. The returned wrapper owns its native shader.
    spMaterialEvaluationShader ret = new spMaterialEvaluationShader(PelretorPINVOKE.spMaterialEvaluationShaderSerializer_LoadMaterialEvaluationShaderFromFile(swigCPtr, path), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  public EErrorCodes SaveMaterialEvaluationShaderToFile(string path, spMaterialEvaluationShader materialEvaluationShader) {
    // A null shader reaches native code as a zero pointer through getCPtr.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialEvaluationShaderSerializer_SaveMaterialEvaluationShaderToFile(swigCPtr, path, spMaterialEvaluationShader.getCPtr(materialEvaluationShader));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes LoadSceneMaterialEvaluationShadersFromFile(string path, spScene scene) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialEvaluationShaderSerializer_LoadSceneMaterialEvaluationShadersFromFile(swigCPtr, path, spScene.getCPtr(scene));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes SaveSceneMaterialEvaluationShadersToFile(string path, spScene scene, EReferenceExportMode exportMode) {
    // exportMode crosses as its int value. The scene is passed by pointer only, and the serializer
    // wrapper keeps no reference to it.
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialEvaluationShaderSerializer_SaveSceneMaterialEvaluationShadersToFile(swigCPtr, path, spScene.getCPtr(scene), (int)exportMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes LoadCasterSourceMaterialEvaluationShadersFromFile(string path, spMaterialCasterSource casterSourceObject) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialEvaluationShaderSerializer_LoadCasterSourceMaterialEvaluationShadersFromFile(swigCPtr, path, spMaterialCasterSource.getCPtr(casterSourceObject));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EErrorCodes SaveCasterSourceMaterialEvaluationShadersToFile(string path, spMaterialCasterSource casterSourceObject, EReferenceExportMode exportMode) {
    EErrorCodes ret = (EErrorCodes)PelretorPINVOKE.spMaterialEvaluationShaderSerializer_SaveCasterSourceMaterialEvaluationShadersToFile(swigCPtr, path, spMaterialCasterSource.getCPtr(casterSourceObject), (int)exportMode);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
