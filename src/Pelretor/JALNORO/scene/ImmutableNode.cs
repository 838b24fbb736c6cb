/*
 * A read-only view of one native scene node. Every member passes the held handle to a NodeInterop
 * call and converts the result with Marshal, with false as the final flag wherever it wraps an
 * object or a collection. Nothing is cached on the managed side, so each property read or method
 * call goes back to the native node. The parent and component getters use AsOptionalObject, while
 * both transform members use AsObject.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Pelretor.JALNORO.scene
{
    #pragma warning disable
    public class ImmutableNode : SG2Object
    {
        public string Id
        {
            get => Marshal.AsString(NodeInterop.jalnoro_scene_Node_GetId(handle));
        }
        public string ExternalId
        {
            get => Marshal.AsString(NodeInterop.jalnoro_scene_Node_GetExternalId(handle));
        }
        public ImmutableTransform LocalTransform
        {
            get => Marshal.AsObject<ImmutableTransform>(NodeInterop.jalnoro_scene_Node_GetLocalTransform(handle), false);
        }
        public string Name
        {
            get => Marshal.AsString(NodeInterop.jalnoro_scene_Node_GetName(handle));
        }
        public IReadOnlyDictionary<string, Component> Components
        {
            // A new DictionaryWrapper_string_obj is built on every read. It is given the native
            // count, key-test, first-key, next-key and value functions, so enumeration steps
            // through the string keys with those calls.
            get => new DictionaryWrapper_string_obj<Component>(NodeInterop.jalnoro_scene_Node_GetComponents(handle), NodeInterop.jalnoro_scene_Node_Components_GetCount, NodeInterop.jalnoro_scene_Node_Components_HasKey, NodeInterop.jalnoro_scene_Node_Components_GetFirstKey, NodeInterop.jalnoro_scene_Node_Components_GetNextKey, NodeInterop.jalnoro_scene_Node_Components_GetValue, false);
        }
        public IReadOnlyList<ImmutableNode> Children
        {
            // Like Components, this allocates a fresh ListWrapper_obj on each access from the
            // native count and indexed value functions, so keep the result when iterating
            // repeatedly.
            get => new ListWrapper_obj<ImmutableNode>(NodeInterop.jalnoro_scene_Node_GetChildren(handle), NodeInterop.jalnoro_scene_Node_Children_GetCount, NodeInterop.jalnoro_scene_Node_Children_GetValue, false);
        }

        #region Methods

        public ImmutableNode GetParentNode()
        {
            return Marshal.AsOptionalObject<ImmutableNode>(NodeInterop.jalnoro_scene_Node_GetParentNode(handle), false);
        }

        public ImmutableMeshInstanceComponent GetMeshInstanceComponent()
        {
            return Marshal.AsOptionalObject<ImmutableMeshInstanceComponent>(NodeInterop.jalnoro_scene_Node_GetMeshInstanceComponent(handle), false);
        }

        public ImmutableCameraComponent GetCameraComponent()
        {
            return Marshal.AsOptionalObject<ImmutableCameraComponent>(NodeInterop.jalnoro_scene_Node_GetCameraComponent(handle), false);
        }

        /// <summary>
        /// This is a different native call from the LocalTransform getter, though its result is
        /// wrapped the same way through AsObject with false.
        /// </summary>
        public ImmutableTransform ComputeWorldTransform()
        {
            return Marshal.AsObject<ImmutableTransform>(NodeInterop.jalnoro_scene_Node_ComputeWorldTransform(handle), false);
        }

        public bool IsJoint()
        {
            return NodeInterop.jalnoro_scene_Node_IsJoint(handle);
        }

        /// <summary>
        /// Takes the other node's id string rather than a node wrapper, so any node's Id value can
        /// be tested directly.
        /// </summary>
        public bool IsAncestorOf(string nodeId)
        {
            return NodeInterop.jalnoro_scene_Node_IsAncestorOf(handle, nodeId);
        }

        public bool IsChildOf(string nodeId)
        {
            return NodeInterop.jalnoro_scene_Node_IsChildOf(handle, nodeId);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// This constructor binds jalnoro_scene_Node_Release as the releaser. The overload below takes
        /// whatever Releaser its creator supplies instead.
        /// </summary>
        internal ImmutableNode(IntPtr handle) : base(handle, NodeInterop.jalnoro_scene_Node_Release)
        {
        }

        internal ImmutableNode(IntPtr handle, Releaser releaser) : base(handle, releaser)
        {
        }

        #endregion
    }
    #pragma warning restore
}
