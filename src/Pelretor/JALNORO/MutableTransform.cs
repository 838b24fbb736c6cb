/*
 * Wraps a native transform, exposing its TRS matrix and translation as float spans; reads convert
 * native DataViews through Marshal.AsSpan, and writes pin the managed span for one native call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Pelretor.JALNORO
{
	public class MutableTransform : SG2Object
	{
		public MutableTransform() : base(TransformInterop.jalnoro_Transform_New().handle, TransformInterop.jalnoro_Transform_Release)
		{
		}

		public unsafe Span<float> TRSMatrix
        {
			get => Marshal.AsSpan<float>(TransformInterop.jalnoro_Transform_GetTRSMatrix(handle));
            set
            {
				fixed (float* pF = &value.GetPinnableReference())
				{
					// The view borrows pinned managed memory only inside the fixed block, with
					// ownsData false; an empty span gives a null pointer and itemCount 0.
					var v = new DataView { data = (IntPtr)pF, itemCount = (uint)value.Length, itemSize = sizeof(float), ownsData = false };
					TransformInterop.jalnoro_Transform_SetTRSMatrix(handle, v);
				}
			}
		}

        public Span<float> Translation
        {
			get => Marshal.AsSpan<float>(TransformInterop.jalnoro_Transform_GetTranslation(handle));
        }

		internal MutableTransform(IntPtr handle) : base(handle, TransformInterop.jalnoro_Transform_Release)
		{
		}

		internal MutableTransform(IntPtr handle, Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
