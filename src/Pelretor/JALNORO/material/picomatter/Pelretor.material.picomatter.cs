/*
 * Declares the P/Invoke bindings into Pelretor_JALNORO_c.dll for the native evaluation shader object,
 * and every binding takes that object's native handle as its first argument. Scalar properties are
 * read and written through Get/Set pairs. Strings go out as null-terminated ANSI text and come
 * back as raw pointers. Child objects are reached three ways: a Create* call makes one, a Get*ById
 * call looks one up by string id, and each collection has an indexed GetValue with a matching
 * GetCount. NewReference returns a fresh HandleAndType for a handle, and Release takes a handle
 * and returns nothing.
 */
namespace Pelretor.JALNORO.material.picomatter
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The class holds only extern declarations and no managed state. No argument is checked or
	/// changed by managed code before it reaches the native library, apart from the marshaler's
	/// string and enum conversions.
	/// </summary>
	internal static class EvaluationShaderExInterop
	{
		/// <summary>
		/// Because of CharSet.Ansi without ExactSpelling, the runtime on Windows may also try the
		/// entry-point name with an A suffix if the exact name is not found. Here EntryPoint spells
		/// the full exported name, so binding looks up that name first. The HandleAndType result is
		/// returned by value.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_NewReference", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_NewReference(nint handle);

		/// <summary>
		/// Returns void, so the call itself reports no outcome to the caller. The handle is its
		/// only input.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_Release", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_EvaluationShaderEx_Release(nint handle);

		/// <summary>
		/// The id comes back as a raw nint, not a System.String, so the marshaler neither converts
		/// nor frees the native text. Turning it into a string, for example with
		/// Marshal.PtrToStringAnsi, and handling that memory is left to the caller.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetId", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetId(nint handle);

		/// <summary>
		/// The name is read through a returned pointer in the same way as GetId. A caller
		/// converting it should allow for zero, since Marshal.PtrToStringAnsi returns null for a
		/// zero pointer.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetName", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetName(nint handle);

		/// <summary>
		/// With LPStr and CharSet.Ansi, the marshaler copies the managed string into a temporary
		/// null-terminated ANSI buffer for the length of the call. Characters outside the system
		/// ANSI code page can be replaced during that copy, and a null string is passed as a null
		/// pointer.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SetName", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_EvaluationShaderEx_SetName(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String val);

		/// <summary>
		/// The enum is returned as its underlying integer type, so EShaderLanguage must match the
		/// native enum in size and values. A native value that names no member still arrives as
		/// that number cast to the enum.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetShaderLanguage", CharSet = CharSet.Ansi)]
		internal static extern EShaderLanguage jalnoro_material_picomatter_EvaluationShaderEx_GetShaderLanguage(nint handle);

		/// <summary>
		/// The enum is passed by value as its underlying integer. Any integer cast to
		/// EShaderLanguage goes through unchanged, including one that names no member.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SetShaderLanguage", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_EvaluationShaderEx_SetShaderLanguage(nint handle, EShaderLanguage val);

		/// <summary>
		/// Header and shader snippets are named here by string id, not by handle. Each getter
		/// returns a raw pointer like GetName, and each setter takes ANSI text like SetName.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetHeaderCodeSnippetId", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetHeaderCodeSnippetId(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SetHeaderCodeSnippetId", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_EvaluationShaderEx_SetHeaderCodeSnippetId(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String val);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetShaderCodeSnippetId", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetShaderCodeSnippetId(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SetShaderCodeSnippetId", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_EvaluationShaderEx_SetShaderCodeSnippetId(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String val);

		/// <summary>
		/// Material model name and entry point name use the same pairing: a pointer comes out and
		/// an ANSI string goes in. Neither value is cached on the managed side, so each Get reads
		/// the native object again.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetMaterialModelName", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetMaterialModelName(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SetMaterialModelName", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_EvaluationShaderEx_SetMaterialModelName(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String val);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetEntryPointName", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetEntryPointName(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SetEntryPointName", CharSet = CharSet.Ansi)]
		internal static extern void jalnoro_material_picomatter_EvaluationShaderEx_SetEntryPointName(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String val);

		/// <summary>
		/// This getter and the nine that follow return a collection as an nint, not text. The
		/// bindings only pass that value through; what it refers to is decided by the native
		/// library.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetShaderOutputChannels", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetShaderOutputChannels(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetAttributes", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetAttributes(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetBufferShaderParameters", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetBufferShaderParameters(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetTextureShaderParameters", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetTextureShaderParameters(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerShaderParameters", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerShaderParameters(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetConstShaderParameters", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetConstShaderParameters(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerStates", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerStates(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetEvaluationFunctions", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetEvaluationFunctions(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetCodeSnippets", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetCodeSnippets(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetCustomFields", CharSet = CharSet.Ansi)]
		internal static extern nint jalnoro_material_picomatter_EvaluationShaderEx_GetCustomFields(nint handle);

		/// <summary>
		/// Each Create* call takes only the parent shader handle and returns the new child as a
		/// HandleAndType by value. No argument describes the child beyond its parent.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateShaderOutputChannel", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateShaderOutputChannel(nint handle);

		/// <summary>
		/// There is one Create* call per collection, in the same order as the collection getters
		/// above. The order is: output channels, attributes, the four parameter kinds, sampler
		/// states, evaluation functions, code snippets and custom fields.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateAttribute", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateAttribute(nint handle);

		/// <summary>
		/// Buffer, texture, sampler and const parameters are four separate kinds. Each kind has its
		/// own create call, its own ById lookup and its own indexed collection pair.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateBufferShaderParameter", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateBufferShaderParameter(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateTextureShaderParameter", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateTextureShaderParameter(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateSamplerShaderParameter", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateSamplerShaderParameter(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateConstShaderParameter", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateConstShaderParameter(nint handle);

		/// <summary>
		/// Sampler states have their own create call, lookup and collection, separate from the
		/// sampler shader parameters created just above.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateSamplerState", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateSamplerState(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateEvaluationFunction", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateEvaluationFunction(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateCodeSnippet", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateCodeSnippet(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CreateCustomField", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CreateCustomField(nint handle);

		/// <summary>
		/// Each ById lookup marshals the id as ANSI LPStr and returns a HandleAndType by value. The
		/// result for an unknown id comes from the native library, not from these bindings.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetShaderOutputChannelById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetShaderOutputChannelById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetAttributeById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetAttributeById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetBufferShaderParameterById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetBufferShaderParameterById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetTextureShaderParameterById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetTextureShaderParameterById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerShaderParameterById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerShaderParameterById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetConstShaderParameterById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetConstShaderParameterById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		/// <summary>
		/// An id with characters outside the ANSI code page is altered during marshaling, so it
		/// reaches the native lookup as different text from the managed string.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerStateById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetSamplerStateById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetEvaluationFunctionById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetEvaluationFunctionById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetCodeSnippetById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetCodeSnippetById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_GetCustomFieldById", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_GetCustomFieldById(nint handle, [MarshalAs(UnmanagedType.LPStr)] System.String id);
		/// <summary>
		/// GetValue takes a signed int index and GetCount returns an int, so counts and indexes
		/// share one signed 32-bit range. A negative or too-large index is passed to native code
		/// with no managed check.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_ShaderOutputChannels_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_ShaderOutputChannels_GetValue(nint handle, int index);

		/// <summary>
		/// Returns a plain int with no separate error result, so this signature alone cannot tell
		/// an empty collection from any other outcome that yields zero.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_ShaderOutputChannels_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_ShaderOutputChannels_GetCount(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_Attributes_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_Attributes_GetValue(nint handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_Attributes_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_Attributes_GetCount(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_BufferShaderParameters_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_BufferShaderParameters_GetValue(nint handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_BufferShaderParameters_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_BufferShaderParameters_GetCount(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_TextureShaderParameters_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_TextureShaderParameters_GetValue(nint handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_TextureShaderParameters_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_TextureShaderParameters_GetCount(nint handle);

		/// <summary>
		/// Sampler shader parameters have their own pair, apart from the SamplerStates pair below.
		/// An index into one says nothing about a position in the other.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SamplerShaderParameters_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_SamplerShaderParameters_GetValue(nint handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SamplerShaderParameters_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_SamplerShaderParameters_GetCount(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_ConstShaderParameters_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_ConstShaderParameters_GetValue(nint handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_ConstShaderParameters_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_ConstShaderParameters_GetCount(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SamplerStates_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_SamplerStates_GetValue(nint handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_SamplerStates_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_SamplerStates_GetCount(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_EvaluationFunctions_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_EvaluationFunctions_GetValue(nint handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_EvaluationFunctions_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_EvaluationFunctions_GetCount(nint handle);

		/// <summary>
		/// Code snippet elements come back as HandleAndType values, while the header and shader
		/// snippet ids set earlier are plain strings. These bindings keep no link between the two.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CodeSnippets_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CodeSnippets_GetValue(nint handle, int index);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CodeSnippets_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_CodeSnippets_GetCount(nint handle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CustomFields_GetValue", CharSet = CharSet.Ansi)]
		internal static extern HandleAndType jalnoro_material_picomatter_EvaluationShaderEx_CustomFields_GetValue(nint handle, int index);

		/// <summary>
		/// This pair closes the ten GetValue/GetCount pairs. Each count is read from native code on
		/// every call, so a count taken before a Create* call is not updated on the managed side
		/// afterwards.
		/// </summary>
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_material_picomatter_EvaluationShaderEx_CustomFields_GetCount", CharSet = CharSet.Ansi)]
		internal static extern int jalnoro_material_picomatter_EvaluationShaderEx_CustomFields_GetCount(nint handle);


	}
}
