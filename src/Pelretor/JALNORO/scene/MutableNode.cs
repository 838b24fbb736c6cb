/*
 * An editable view over the same NodeInterop calls as the read-only node, passing true wherever a
 * result is wrapped. It adds setters and tree and component edits. Wrapper arguments reach native
 * code only as handles from Marshal.AsHandle, and every add or remove returns the native bool
 * unchanged, with no check of its own. Children and GetParentNode yield MutableNode, so edits can
 * walk the whole tree. Id has no setter. The Create methods use AsObject, while the matching Get
 * methods use AsOptionalObject.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Pelretor.JALNORO.scene
{
    #pragma warning disable
    public class MutableNode : SG2Object
    {
        public string Id
        {
            get => Marshal.AsString(NodeInterop.jalnoro_scene_Node_GetId(handle));
        }
        public string ExternalId
        {
            get => Marshal.AsString(NodeInterop.jalnoro_scene_Node_GetExternalId(handle));
            // The string goes straight to the native setter, with no validation here.
            set => NodeInterop.jalnoro_scene_Node_SetExternalId(handle, value);
        }
        public MutableTransform LocalTransform
        {
            get => Marshal.AsObject<MutableTransform>(NodeInterop.jalnoro_scene_Node_GetLocalTransform(handle), true);
            // Setting passes only the handle of the given MutableTransform to the native setter.
            // Reading again goes back through the native getter, not a managed field.
            set => NodeInterop.jalnoro_scene_Node_SetLocalTransform(handle, Marshal.AsHandle(value));
        }
        public string Name
        {
            get => Marshal.AsString(NodeInterop.jalnoro_scene_Node_GetName(handle));
            set => NodeInterop.jalnoro_scene_Node_SetName(handle, value);
        }
        public IReadOnlyDictionary<string, Component> Components
        {
            // Each read builds a new wrapper over the native dictionary functions, with true as
            // the final flag, the opposite of the read-only node.
            get => new DictionaryWrapper_string_obj<Component>(NodeInterop.jalnoro_scene_Node_GetComponents(handle), NodeInterop.jalnoro_scene_Node_Components_GetCount, NodeInterop.jalnoro_scene_Node_Components_HasKey, NodeInterop.jalnoro_scene_Node_Components_GetFirstKey, NodeInterop.jalnoro_scene_Node_Components_GetNextKey, NodeInterop.jalnoro_scene_Node_Components_GetValue, true);
        }
        public IReadOnlyList<MutableNode> Children
        {
            get => new ListWrapper_obj<MutableNode>(NodeInterop.jalnoro_scene_Node_GetChildren(handle), NodeInterop.jalnoro_scene_Node_Children_GetCount, NodeInterop.jalnoro_scene_Node_Children_GetValue, true);
        }

        #region Methods

        /// <summary>
        /// The native result is returned as is, and a false result raises nothing. Callers must
        /// test the bool to know whether childNode was attached.
        /// </summary>
        public bool AddChildNode(MutableNode childNode)
        {
            return NodeInterop.jalnoro_scene_Node_AddChildNode(handle, Marshal.AsHandle(childNode));
        }

        /// <summary>
        /// Mirrors AddChildNode. The child is identified by its handle, so it must be a wrapper
        /// over the same native node.
        /// </summary>
        public bool RemoveChildNode(MutableNode childNode)
        {
            return NodeInterop.jalnoro_scene_Node_RemoveChildNode(handle, Marshal.AsHandle(childNode));
        }

        public MutableNode GetParentNode()
        {
            return Marshal.AsOptionalObject<MutableNode>(NodeInterop.jalnoro_scene_Node_GetParentNode(handle), true);
        }

        /// <summary>
        /// The name is the component's key and matches the string keys exposed through Components.
        /// RemoveComponent takes only that key.
        /// </summary>
        public bool AddComponent(string name, Component component)
        {
            return NodeInterop.jalnoro_scene_Node_AddComponent(handle, name, Marshal.AsHandle(component));
        }

        public bool RemoveComponent(string name)
        {
            return NodeInterop.jalnoro_scene_Node_RemoveComponent(handle, name);
        }

        public MutableMeshInstanceComponent CreateMeshInstanceComponent()
        {
            // Converted with AsObject, unlike GetMeshInstanceComponent below, which uses
            // AsOptionalObject.
            return Marshal.AsObject<MutableMeshInstanceComponent>(NodeInterop.jalnoro_scene_Node_CreateMeshInstanceComponent(handle), true);
        }

        public MutableMeshInstanceComponent GetMeshInstanceComponent()
        {
            return Marshal.AsOptionalObject<MutableMeshInstanceComponent>(NodeInterop.jalnoro_scene_Node_GetMeshInstanceComponent(handle), true);
        }

        public MutableCameraComponent CreateCameraComponent()
        {
            // Same pattern as CreateMeshInstanceComponent: AsObject here, and AsOptionalObject in
            // GetCameraComponent.
            return Marshal.AsObject<MutableCameraComponent>(NodeInterop.jalnoro_scene_Node_CreateCameraComponent(handle), true);
        }

        public MutableCameraComponent GetCameraComponent()
        {
            return Marshal.AsOptionalObject<MutableCameraComponent>(NodeInterop.jalnoro_scene_Node_GetCameraComponent(handle), true);
        }

        public MutableTransform ComputeWorldTransform()
        {
            return Marshal.AsObject<MutableTransform>(NodeInterop.jalnoro_scene_Node_ComputeWorldTransform(handle), true);
        }

        public bool IsJoint()
        {
            return NodeInterop.jalnoro_scene_Node_IsJoint(handle);
        }

        /// <summary>
        /// Like IsChildOf, this compares against a node id string, so a read-only node's Id can be
        /// passed as well.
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
        /// Defaults the releaser to jalnoro_scene_Node_Release. The overload below accepts a
        /// caller-supplied Releaser.
        /// </summary>
        internal MutableNode(IntPtr handle) : base(handle, NodeInterop.jalnoro_scene_Node_Release)
        {
        }

        internal MutableNode(IntPtr handle, Releaser releaser) : base(handle, releaser)
        {
        }

        #endregion
    }
    #pragma warning restore
}
