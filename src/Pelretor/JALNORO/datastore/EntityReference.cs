/*
 * Identifies an entity by a hash string. Hash reads the string from the native reference, and
 * FromHash builds a reference from a string, returning null when the native side produces none.
 */
#nullable enable
namespace Pelretor.JALNORO.datastore
{
    public class EntityReference : SG2Object
    {
        public string Hash => Marshal.AsString(EntityReferenceInterop.jalnoro_datastore_EntityReference_GetHash(handle));

        public static EntityReference? FromHash(string hash)
        {
            return Marshal.AsOptionalObject<EntityReference>(EntityReferenceInterop.jalnoro_datastore_EntityReference_FromHash(hash), true);
        }

        internal EntityReference(nint handle)
            : base(handle, EntityReferenceInterop.jalnoro_datastore_EntityReference_Release)
        {
        }

        internal EntityReference(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
