/*
 * Wraps a native datastore entity as an opaque handle with no readable members. The two views
 * differ only in type, so EntityHandler accepts mutable entities in AddEntity and hands back
 * read-only ones from GetLoadedEntity.
 */
#nullable enable
namespace Pelretor.JALNORO.datastore
{
    public class ImmutableEntity : SG2Object
    {
        internal ImmutableEntity(nint handle)
            : base(handle, EntityInterop.jalnoro_datastore_Entity_Release)
        {
        }

        internal ImmutableEntity(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }

    public class MutableEntity : SG2Object
    {
        internal MutableEntity(nint handle)
            : base(handle, EntityInterop.jalnoro_datastore_Entity_Release)
        {
        }

        internal MutableEntity(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
