/*
 * Wraps a native code snippet that pairs an id and a name with a block of code text. The immutable
 * class only reads these through CodeSnippetExInterop. The mutable class reads them the same way
 * and can also replace the name and the code, but not the id.
 */
#nullable enable
using Pelretor.JALNORO;
using Pelretor.JALNORO.material.picomatter;

namespace Pelretor.JALNORO.material.picomatter
{
    /// <summary>
    /// This form is returned by the evaluation shader's CodeSnippets list and GetCodeSnippetById.
    /// </summary>
    public class ImmutableCodeSnippetEx : SG2Object
    {
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_GetName(this.handle)
                );
            }
        }

        public string Code
        {
            get
            {
                // The full text is fetched through Marshal.AsString on every access, so store it
                // in a local rather than reading Code repeatedly.
                return Marshal.AsString(
                    CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_GetCode(this.handle)
                );
            }
        }

        internal ImmutableCodeSnippetEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_Release))
        {}
        internal ImmutableCodeSnippetEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }

    public class MutableCodeSnippetEx : SG2Object
    {
        /// <summary>
        /// No setter here either, so this wrapper offers no way to change the id that
        /// GetCodeSnippetById searches by.
        /// </summary>
        public string Id
        {
            get
            {
                return Marshal.AsString(
                    CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_GetId(this.handle)
                );
            }
        }

        public string Name
        {
            get
            {
                return Marshal.AsString(
                    CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_GetName(this.handle)
                );
            }

            set
            {
                CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_SetName(this.handle, value);
            }
        }

        public string Code
        {
            get
            {
                return Marshal.AsString(
                    CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_GetCode(this.handle)
                );
            }

            set
            {
                // The whole code string is replaced in one call; there is no append or partial
                // edit.
                CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_SetCode(this.handle, value);
            }
        }

        /// <summary>
        /// Binds the shared CodeSnippetEx Release function as the default releaser.
        /// </summary>
        internal MutableCodeSnippetEx(System.IntPtr handle) : base(handle, new Wrapper.Releaser(CodeSnippetExInterop.jalnoro_material_picomatter_CodeSnippetEx_Release))
        {}
        internal MutableCodeSnippetEx(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser) {}
    }
}
