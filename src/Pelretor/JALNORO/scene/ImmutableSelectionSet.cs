/*
 * Read-only view of a native selection set. It exposes its id, external id, name and string node
 * list through the same SelectionSetInterop getters that MutableSelectionSet uses. It has no
 * setters or AddNode, and it releases its handle through SelectionSet_Release.
 */
#nullable enable
namespace Pelretor.JALNORO.scene
{
	public class ImmutableSelectionSet : Pelretor.JALNORO.SG2Object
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
		}
		public string Name
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_GetName(base.handle));
			}
		}
		/// <summary>
		/// Each read builds a new string list wrapper over the native node collection. The final
		/// flag is false, matching the string list in MutableSelectionSet.
		/// </summary>
		public System.Collections.Generic.IReadOnlyList<string> Nodes
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_string(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_GetNodes(base.handle), new Pelretor.JALNORO.ListWrapper<string>.GetCountDelegate(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_Nodes_GetCount), new Pelretor.JALNORO.ListWrapper_string.GetValueDelegate(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_Nodes_GetValue), false);
			}
		}
		internal ImmutableSelectionSet(System.IntPtr handle) : base(handle, new Pelretor.JALNORO.Wrapper.Releaser(Pelretor.JALNORO.scene.SelectionSetInterop.jalnoro_scene_SelectionSet_Release))
		{
		}
		internal ImmutableSelectionSet(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
