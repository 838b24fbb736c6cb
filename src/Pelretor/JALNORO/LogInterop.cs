/*
 * Binds two native log calls: Debug sends a message marshaled as an ANSI string, and Clear takes
 * no arguments.
 */
using Pelretor.JALNORO;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO
{
    internal static class LogInterop
    {
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_Log_Debug([MarshalAs(UnmanagedType.LPStr)] string msg);
        [DllImport("Pelretor_JALNORO_c.dll")]
        internal static extern void jalnoro_Log_Clear();
    }
}
