/*
 * Read-only view of a native skin. It exposes the id, external id, name, root joint id, the joint
 * list and the inverse bind poses, all through SkinInterop getters shared with MutableSkin. Every
 * Marshal and wrapper call passes false as its final flag, whereas MutableSkin passes true for its
 * transform results.
 */
#nullable enable
namespace Pelretor.JALNORO.scene
{
	public class ImmutableSkin : Pelretor.JALNORO.SG2Object
	{
		public string Id
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetId(base.handle));
			}
		}
		public string ExternalId
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetExternalId(base.handle));
			}
		}
		public string Name
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetName(base.handle));
			}
		}
		public string RootJointId
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetRootJointId(base.handle));
			}
		}
		/// <summary>
		/// Joints are plain strings, wrapped afresh on each read with count and per-entry
		/// delegates.
		/// </summary>
		public System.Collections.Generic.IReadOnlyList<string> Joints
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_string(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetJoints(base.handle), new Pelretor.JALNORO.ListWrapper<string>.GetCountDelegate(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_Joints_GetCount), new Pelretor.JALNORO.ListWrapper_string.GetValueDelegate(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_Joints_GetValue), false);
			}
		}
		/// <summary>
		/// Entries are wrapped as ImmutableTransform, so the poses cannot be edited through this
		/// view.
		/// </summary>
		public System.Collections.Generic.IReadOnlyList<ImmutableTransform> InverseBindPoses
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_obj<ImmutableTransform>(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetInverseBindPoses(base.handle), new Pelretor.JALNORO.ListWrapper<ImmutableTransform>.GetCountDelegate(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_InverseBindPoses_GetCount), new Pelretor.JALNORO.ListWrapper_obj<ImmutableTransform>.GetValueDelegate(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_InverseBindPoses_GetValue), false);
			}
		}
		/// <summary>
		/// Looks up a pose by joint id rather than by position in InverseBindPoses. The result is
		/// nullable, so an unknown joint yields null.
		/// </summary>
		public ImmutableTransform? GetInverseBindPose(string jointId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<ImmutableTransform>(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetInverseBindPose(base.handle, jointId), false);
		}
		internal ImmutableSkin(System.IntPtr handle) : base(handle, new Pelretor.JALNORO.Wrapper.Releaser(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_Release))
		{
		}
		internal ImmutableSkin(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
