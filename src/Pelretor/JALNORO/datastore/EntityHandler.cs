/*
 * Drives the native entity store. A handler is created with a new native handle, set up through
 * Initialize, then used to add entities, load and unload them by reference, and import files.
 * Entities go in as MutableEntity and come out as ImmutableEntity. Every call passes the stored
 * handle plus the handles of its arguments to native code and returns the status or result
 * unchanged.
 */
#nullable enable
namespace Pelretor.JALNORO.datastore
{
    public class EntityHandler : SG2Object
    {
        public EntityHandler()
            : base(EntityHandlerInterop.jalnoro_datastore_EntityHandler_New().handle,
                   EntityHandlerInterop.jalnoro_datastore_EntityHandler_Release)
        {
        }

        public EStatus Initialize(string path)
        {
            return EntityHandlerInterop.jalnoro_datastore_EntityHandler_Initialize(handle, path);
        }

        public EStatus LoadEntity(EntityReference entityRef)
        {
            return EntityHandlerInterop.jalnoro_datastore_EntityHandler_LoadEntity(handle, Marshal.AsHandle(entityRef));
        }

        public EStatus UnloadUnreferencedEntities()
        {
            return EntityHandlerInterop.jalnoro_datastore_EntityHandler_UnloadUnreferencedEntities(handle);
        }

        public bool IsEntityLoaded(EntityReference entityRef)
        {
            return EntityHandlerInterop.jalnoro_datastore_EntityHandler_IsEntityLoaded(handle, Marshal.AsHandle(entityRef));
        }

        /// <summary>
        /// Returns null when the native call yields no entity, as AsOptionalObject and the nullable
        /// return type show. Unlike AddEntity and ImportFile, it passes false as the second
        /// argument.
        /// </summary>
        public ImmutableEntity? GetLoadedEntity(EntityReference entityRef)
        {
            return Marshal.AsOptionalObject<ImmutableEntity>(
                EntityHandlerInterop.jalnoro_datastore_EntityHandler_GetLoadedEntity(handle, Marshal.AsHandle(entityRef)), false);
        }

        /// <summary>
        /// The returned EntityReference is the value that LoadEntity, IsEntityLoaded and
        /// GetLoadedEntity take to find this entity later.
        /// </summary>
        public EntityReference AddEntity(MutableEntity entity)
        {
            return Marshal.AsObject<EntityReference>(
                EntityHandlerInterop.jalnoro_datastore_EntityHandler_AddEntity(handle, Marshal.AsHandle(entity)), true);
        }

        /// <summary>
        /// The result is nullable, so callers must check for null before reading Id, Path or the
        /// data view.
        /// </summary>
        public ExternalResource? ImportFile(string path)
        {
            return Marshal.AsOptionalObject<ExternalResource>(
                EntityHandlerInterop.jalnoro_datastore_EntityHandler_ImportFile(handle, path), true);
        }

        internal EntityHandler(nint handle)
            : base(handle, EntityHandlerInterop.jalnoro_datastore_EntityHandler_Release)
        {
        }

        internal EntityHandler(nint handle, Wrapper.Releaser releaser)
            : base(handle, releaser)
        {
        }
    }
}
#nullable disable
