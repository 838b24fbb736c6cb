/*
 * Read-only wrapper for a native transform. Each property read calls the native getter for the TRS
 * matrix or the translation and exposes the returned pointer as a read-only float span. The
 * constructor registers the transform-specific releaser with the base class.
 */
using System;
using System.Runtime.InteropServices;
using Pelretor;

namespace Pelretor.JALNORO
{
  public class ImmutableTransform : Pelretor.JALNORO.SG2Object
  {
    public System.ReadOnlySpan<System.Single> TRSMatrix
    {
      get => Marshal.AsSpan<System.Single>(TransformInterop.jalnoro_Transform_GetTRSMatrix(handle), 1);
    }

    public System.ReadOnlySpan<System.Single> Translation
    {
      get => Marshal.AsSpan<System.Single>(TransformInterop.jalnoro_Transform_GetTranslation(handle), 1);
    }

    internal ImmutableTransform(IntPtr handle) : base(handle, TransformInterop.jalnoro_Transform_Release)
    {
    }

    internal ImmutableTransform(IntPtr handle, Releaser releaser) : base(handle, releaser)
    {
    }
  }
}
