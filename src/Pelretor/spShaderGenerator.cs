/*
 * Wraps a native shader-generator object behind a handle. Editor code hands it a material, sets
 * generation options, triggers generation and reads back HLSL and GLSL source. It can also list
 * the texture paths, UV sets and vertex-color sets the shader consumes. Every member forwards to
 * one native function through the stored handle, then checks a pending-exception flag set during
 * that call and throws the captured exception before any result is used. Wrappers created here own
 * their native pointer and are added to a shared collection that also serves as the lock in
 * Dispose. The managed code keeps no state beyond the handle and enforces no call order;
 * everything the generator knows lives on the native side.
 */
namespace Pelretor {

public class spShaderGenerator : spObject {
  /// <summary>
  /// Handle to the native object as this derived type. HandleRef keeps this wrapper reachable for
  /// the length of each native call that receives it, so it cannot be finalized in the middle of a
  /// call. It is reset to a zero handle once the native object has been deleted.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer after the native upcast, while swigCPtr keeps the pointer
  /// exactly as passed, so each class in the chain calls native code with the pointer for its own
  /// type. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal spShaderGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PelretorPINVOKE.spShaderGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code. A null wrapper becomes a handle with a
  /// zero pointer instead of throwing, so a null argument such as SetMaterial(null) reaches native
  /// code as zero.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(spShaderGenerator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under the lock on the shared owned-objects collection. The ownership flag is cleared
  /// before the delete call, so a second Dispose finds it false and never deletes the same native
  /// object twice, and a zero handle is skipped. With disposing false nothing is freed here; the
  /// call only reaches the base class, which always runs, still inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(IPelretor.swigObjectsOwned) {
      if (disposing && swigCMemOwn) {
        swigCMemOwn = false;
        if (swigCPtr.Handle != global::System.IntPtr.Zero) PelretorPINVOKE.delete_spShaderGenerator(swigCPtr);
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static check that asks native code whether the given type name matches this class; no instance
  /// or handle is involved.
  /// </summary>
  public static bool IsClassA(string type) {
    bool ret = PelretorPINVOKE.spShaderGenerator_IsClassA(type);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped object to this type through a native cast and wraps the result with
  /// ownership. The wrapper is built before the pending-exception check, so if that check throws,
  /// the new wrapper is never added to the owned collection. No zero check is made on the returned
  /// pointer.
  /// </summary>
  public static spShaderGenerator SafeCast(spObject other) {
    spShaderGenerator ret = new spShaderGenerator(PelretorPINVOKE.spShaderGenerator_SafeCast(spObject.getCPtr(other)), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Set the material from which we will generate the shader and shader data
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Reference to a Material object<br><b>Note:</b><br>This parameter is required</td></tr></table>
  *
  */
  
public void SetMaterial(spMaterial value) {
    // Passes only the material's raw handle. The material wrapper keeps its own ownership flag and
    // is not added to the owned collection again.
    PelretorPINVOKE.spShaderGenerator_SetMaterial(swigCPtr, spMaterial.getCPtr(value));
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Get the material from which we will generate the shader and shader data
  *
  * @return <table class="params"><tr><th>Ret</th><td>Reference to a Material object<br><b>Note:</b><br></td></tr></table>
  *
  */

  public spMaterial GetMaterial() {
    // Each call builds a fresh owning wrapper around the returned pointer and adds it to the owned
    // collection. Two calls therefore give two distinct managed objects even if native code
    // returns the same pointer.
    spMaterial ret = new spMaterial(PelretorPINVOKE.spShaderGenerator_GetMaterial(swigCPtr), true);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    IPelretor.swigObjectsOwned.Add(ret);
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Identifier names prefix for the generated sampler states and texture uniform members
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>String that specifies the identifier prefix<br><b>Note:</b><br>The default value is <b>"Pelretor_Shader_"</b></td></tr></table>
  *
  */
  
public void SetIdentifersPrefix(string value) {
    // The prefix string is passed straight to native code; the managed side does no check on which
    // characters it contains.
    PelretorPINVOKE.spShaderGenerator_SetIdentifersPrefix(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Identifier names prefix for the generated sampler states and texture uniform members
  *
  * @return <table class="params"><tr><th>Ret</th><td>String that specifies the identifier prefix<br><b>Note:</b><br>The default value is <b>"Pelretor_Shader_"</b></td></tr></table>
  *
  */

  public string GetIdentifersPrefix() {
    string ret = PelretorPINVOKE.spShaderGenerator_GetIdentifersPrefix(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to generate the full shader
  * if true the shader source will contain uniform, sampler ,varying and library functions definitions <p> if false it will contain only library function definitions 
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Boolean value<br><b>Note:</b><br>The default value is <b>false</b></td></tr></table>
  *
  */
  
public void SetGenerateFullShader(bool value) {
    PelretorPINVOKE.spShaderGenerator_SetGenerateFullShader(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to generate the full shader
  * if true the shader source will contain uniform, sampler ,varying and library functions definitions <p> if false it will contain only library function definitions 
  *
  * @return <table class="params"><tr><th>Ret</th><td>Boolean value<br><b>Note:</b><br>The default value is <b>false</b></td></tr></table>
  *
  */

  public bool GetGenerateFullShader() {
    bool ret = PelretorPINVOKE.spShaderGenerator_GetGenerateFullShader(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to generate the texture sampler data
  * @param  value
  * @return <table class="params"><tr><th>value</th><td>Boolean value<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */
  
public void SetGenerateTextureSamplerData(bool value) {
    PelretorPINVOKE.spShaderGenerator_SetGenerateTextureSamplerData(swigCPtr, value);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Whether to generate the texture sampler data
  *
  * @return <table class="params"><tr><th>Ret</th><td>Boolean value<br><b>Note:</b><br>The default value is <b>true</b></td></tr></table>
  *
  */

  public bool GetGenerateTextureSamplerData() {
    bool ret = PelretorPINVOKE.spShaderGenerator_GetGenerateTextureSamplerData(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Generates shader data from the given material
  *
  * 
  *
  * @return <table class="params"><tr><th>Ret</th><td>boolean <br><b>Note:</b><br></td></tr></table>
  *
  */

  public bool GenerateShaderData() {
    // Returns the native success flag unchanged. A false result is not turned into an exception,
    // so callers must test it; only errors left pending by the native call are thrown.
    bool ret = PelretorPINVOKE.spShaderGenerator_GenerateShaderData(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the generated Microsoft DirectX 11 shader code. Please see <a href="https://msdn.microsoft.com/en-us/library/ff476331(v=vs.85).aspx">the HLSL reference</a> for more information on shader entry points.
  *
  * 
  *
  * @return <table class="params"><tr><th>Ret</th><td>Generated Microsoft DirectX 11 shader code<br><b>Note:</b><br></td></tr></table>
  *
  */

  public string GetHLSLCode() {
    // Reads the source string held by the native object. Nothing is cached here, so every call
    // crosses into native code again and reflects the generator's current state.
    string ret = PelretorPINVOKE.spShaderGenerator_GetHLSLCode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the generated OpenGL vertex shader code. 
  *
  * 
  *
  * @return <table class="params"><tr><th>Ret</th><td>Generated OpenGL vertex shader code<br><b>Note:</b><br></td></tr></table>
  *
  */

  public string GetGLSLVertexCode() {
    string ret = PelretorPINVOKE.spShaderGenerator_GetGLSLVertexCode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the generated OpenGL fragment shader code. 
  *
  * 
  *
  * @return <table class="params"><tr><th>Ret</th><td>Generated OpenGL fragment shader code<br><b>Note:</b><br></td></tr></table>
  *
  */

  public string GetGLSLFragmentCode() {
    string ret = PelretorPINVOKE.spShaderGenerator_GetGLSLFragmentCode(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the number of paths used as shader input
  *
  * 
  *
  * @return <table class="params"><tr><th>Ret</th><td>Count of paths<br><b>Note:</b><br></td></tr></table>
  *
  */

  public uint GetShaderInputTexturePathsCount() {
    // The count is uint while the matching GetShaderInputTexturePath takes int, so a loop needs a
    // cast: with a count of 3, the indices 0, 1 and 2 are passed as int. Counts above int.MaxValue
    // could not be reached by an int index.
    uint ret = PelretorPINVOKE.spShaderGenerator_GetShaderInputTexturePathsCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns shader input texture for the given index
  * @param  index
  * @return <table class="params"><tr><th>index</th><td>The index in the list of shader input texture paths<br><b>Note:</b><br>This parameter is required</td></tr></table>
  *
  */
  
public string GetShaderInputTexturePath(int index) {
    // The index reaches native code without a managed range check; what an index outside 0 to
    // count-1 does is decided there.
    string ret = PelretorPINVOKE.spShaderGenerator_GetShaderInputTexturePath(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the number of UV sets used as shader input
  *
  * 
  *
  * @return <table class="params"><tr><th>Ret</th><td>Count of UV sets<br><b>Note:</b><br></td></tr></table>
  *
  */

  public uint GetShaderInputUVSetsCount() {
    uint ret = PelretorPINVOKE.spShaderGenerator_GetShaderInputUVSetsCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns shader input UV set for the given index
  * @param  index
  * @return <table class="params"><tr><th>index</th><td>The index in the list of shader input UV sets<br><b>Note:</b><br>This parameter is required</td></tr></table>
  *
  */
  
public string GetShaderInputUVSet(int index) {
    // Paired with GetShaderInputUVSetsCount in the same way as the texture paths: indices run from
    // 0 to count-1 and are not checked here.
    string ret = PelretorPINVOKE.spShaderGenerator_GetShaderInputUVSet(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns shader input UV index for the given UV set name in the vertex format
  *
  * @param  uvset
  * @return <table class="params"><tr><th>uvset</th><td>Name of UV set<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>Index of UV set in the vertex format<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public int GetShaderInputUVIndex(string uvset) {
    // The name is forwarded as given. The lookup, and whatever comes back for an unknown name, are
    // handled entirely in native code.
    int ret = PelretorPINVOKE.spShaderGenerator_GetShaderInputUVIndex(swigCPtr, uvset);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns the number of sets as shader input
  *
  * 
  *
  * @return <table class="params"><tr><th>Ret</th><td>Count of color sets<br><b>Note:</b><br></td></tr></table>
  *
  */

  public uint GetShaderInputVertexColorsCount() {
    uint ret = PelretorPINVOKE.spShaderGenerator_GetShaderInputVertexColorsCount(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns shader input color set for the given index
  * @param  index
  * @return <table class="params"><tr><th>index</th><td>The index in the list of shader input color sets<br><b>Note:</b><br>This parameter is required</td></tr></table>
  *
  */
  
public string GetShaderInputVertexColor(int index) {
    // Indexed like the other input lists, from 0 to GetShaderInputVertexColorsCount minus one,
    // with no managed range check.
    string ret = PelretorPINVOKE.spShaderGenerator_GetShaderInputVertexColor(swigCPtr, index);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Returns shader input color set index for the given color set name in the vertex format
  *
  * @param  colorset
  * @return <table class="params"><tr><th>colorset</th><td>Name of the color set<br><b>Note:</b><br>This parameter is required</td></tr><tr><th>Ret</th><td>Index of shader input color set in the vertex format<br><b>Note:</b><br></td></tr></table>
  *
  */
  
public int GetShaderInputVertexColorsIndex(string colorset) {
    // Counterpart to GetShaderInputUVIndex for color sets: the native side maps a name to an
    // index.
    int ret = PelretorPINVOKE.spShaderGenerator_GetShaderInputVertexColorsIndex(swigCPtr, colorset);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  * *********** **GENERATED CODE** ***********
  * *********** *** DO NOT MODIFY* ***********
  *
  * @brief Unloads data and releases memory. Do not call this function if you want to generate the code and save it in files later on.
  *
  */

  public void UnloadData() {
    // Releases data on the native side only. The handle and the ownership flag are left untouched,
    // so this does not replace Dispose.
    PelretorPINVOKE.spShaderGenerator_UnloadData(swigCPtr);
    if (PelretorPINVOKE.SWIGPendingException.Pending) throw PelretorPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
