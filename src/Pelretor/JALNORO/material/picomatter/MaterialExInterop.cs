/*
 * Gives managed code the native entry points for a material handle: take another reference,
 * release one, and fetch its evaluation shader. Each call passes raw pointers straight through
 * with no managed checks.
 */
using System.Runtime.InteropServices;
using System;

namespace Pelretor.JALNORO.material.picomatter
{
    internal static class MaterialExInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_MaterialEx_NewReference(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern void jalnoro_material_picomatter_MaterialEx_Release(IntPtr handle);

        [DllImport("Pelretor_JALNORO_c.dll", CharSet = CharSet.Ansi)]
        internal static extern HandleAndType jalnoro_material_picomatter_MaterialEx_GetEvaluationShader(IntPtr handle);
    }
}
