/*
 * Base wrapper for native engine objects: ClassType queries the native side on every read, and
 * subclasses may pass their own releaser to Wrapper.
 */
using System;
using Pelretor;

namespace Pelretor.JALNORO
{
  public class SG2Object : Wrapper
  {
    public EClassType ClassType
    {
      get => SG2ObjectInterop.jalnoro_SG2Object_GetClassType(handle);
    }

    internal SG2Object(IntPtr handle) : base(handle, SG2ObjectInterop.jalnoro_SG2Object_Release)
    {
    }

    internal SG2Object(IntPtr handle, Releaser releaser) : base(handle, releaser)
    {
    }
  }
}
