/*
 * Converts native return values into managed ones: strings are copied and their native memory
 * released, DataViews become spans, and handle-and-type pairs become wrapper objects through the
 * object factory.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Pelretor.JALNORO
{
    class Marshal
    {
		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_FreeString", CharSet = CharSet.Ansi)]
		static extern void jalnoro_FreeString(IntPtr strHandle);

		[DllImport("Pelretor_JALNORO_c.dll", EntryPoint = "jalnoro_FreeDataView", CharSet = CharSet.Ansi)]
		static extern void jalnoro_FreeDataView(DataView dataView);

		internal static string AsString(IntPtr strHandle)
		{
			// A zero handle gives the empty string; otherwise the native string is freed right
			// after copying, so the same handle must not be passed here twice.
			if (strHandle == IntPtr.Zero)
				return "";
			var str = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(strHandle);
			jalnoro_FreeString(strHandle);
			return str;
		}

        internal unsafe static Span<T> AsSpan<T>(DataView dataView, int subItemCount = 1) where T : unmanaged
        {
            // Example: AsSpan<byte>(view, 4) needs itemSize 4 and yields itemCount × 4 bytes; a
            // view with null data skips this check.
            if (dataView.data != IntPtr.Zero && sizeof(T) * subItemCount != dataView.itemSize)
                throw new Exception($"Could not marshal DataView to Span<T>. Item sizes does not match: Span expects {sizeof(T) * subItemCount}, dataView is {dataView.itemSize}");
			// A native-owned buffer is copied into a managed array and then freed, so the result
			// outlives it; otherwise the span points straight at native memory.
			if (dataView.ownsData)
            {
				var span = new Span<T>((void*)dataView.data, (int)dataView.itemCount * subItemCount);
				var copy = new T[dataView.itemCount * subItemCount];
				span.CopyTo(copy);

				jalnoro_FreeDataView(dataView);
				return new Span<T>(copy);
            }
			return new Span<T>((void*)dataView.data, (int)dataView.itemCount * subItemCount);
		}

		internal static T AsObject<T>(HandleAndType handleAndId, bool mutable) where T : SG2Object => (T)ObjectFactory.Create(handleAndId, mutable);

		internal static T AsOptionalObject<T>(HandleAndType handleAndId, bool mutable) where T : SG2Object
        {
			if (handleAndId.handle == IntPtr.Zero)
				return default;
			return AsObject<T>(handleAndId, mutable);
		}

		internal static IntPtr AsHandle(Wrapper val)
        {
			if (val == null)
				return IntPtr.Zero;
			return val.handle;
        }
    }
}
