/*
 * Editable wrapper over a native selection set, sharing its getters and releaser with
 * ImmutableSelectionSet. It adds setters for ExternalId and Name and an AddNode method. Every
 * member forwards base.handle to a SelectionSetInterop function, and the string values are
 * converted with Marshal.AsString.
 */
#nullable enable
namespace Pelretor.JALNORO.scene
{
	public class MutableSelectionSet : Pelretor.JALNORO.SG2Object
	{
		public string Id
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_GetId(base.handle));
			}
		}
		public string ExternalId
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_GetExternalId(base.handle));
			}
			set
			{
				Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_SetExternalId(base.handle, value);
			}
		}
		public string Name
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_GetName(base.handle));
			}
			set
			{
				Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_SetName(base.handle, value);
			}
		}
		/// <summary>
		/// Returns a fresh read-only string list wrapper on every read. Changing membership goes
		/// through AddNode, not through this list.
		/// </summary>
		public System.Collections.Generic.IReadOnlyList<string> Nodes
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_string(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_GetNodes(base.handle), new Pelretor.JALNORO.ListWrapper<string>.GetCountDelegate(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_Nodes_GetCount), new Pelretor.JALNORO.ListWrapper_string.GetValueDelegate(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_Nodes_GetValue), false);
			}
		}
		/// <summary>
		/// Takes a node id rather than a node object. The includeChildren flag is passed through
		/// unchanged, and the native side decides what it adds.
		/// </summary>
		public void AddNode(string nodeId, bool includeChildren)
		{
			Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_AddNode(base.handle, nodeId, includeChildren);
		}
		internal MutableSelectionSet(System.IntPtr handle) : base(handle, new Pelretor.JALNORO.Wrapper.Releaser(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_Release))
		{
		}
		internal MutableSelectionSet(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
