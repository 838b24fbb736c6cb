/*
 * Editable wrapper over a native skin. It shares the getters and the SkinInterop releaser with
 * ImmutableSkin and adds setters for ExternalId, Name and RootJointId. Poses are added with
 * AddInverseBindPose, which takes a joint id and a MutableTransform passed as its native handle.
 * Transform results are wrapped as MutableTransform with the final flag true.
 */
#nullable enable
namespace Pelretor.JALNORO.scene
{
	public class MutableSkin : Pelretor.JALNORO.SG2Object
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
			set
			{
				Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_SetExternalId(base.handle, value);
			}
		}
		public string Name
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetName(base.handle));
			}
			set
			{
				Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_SetName(base.handle, value);
			}
		}
		/// <summary>
		/// Both the getter and the setter work with a plain string id, not a node object.
		/// </summary>
		public string RootJointId
		{
			get
			{
				return Pelretor.JALNORO.Marshal.AsString(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetRootJointId(base.handle));
			}
			set
			{
				Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_SetRootJointId(base.handle, value);
			}
		}
		/// <summary>
		/// The final flag is false here, as for every string list in these files, even though this
		/// is the mutable class.
		/// </summary>
		public System.Collections.Generic.IReadOnlyList<string> Joints
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_string(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetJoints(base.handle), new Pelretor.JALNORO.ListWrapper<string>.GetCountDelegate(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_Joints_GetCount), new Pelretor.JALNORO.ListWrapper_string.GetValueDelegate(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_Joints_GetValue), false);
			}
		}
		/// <summary>
		/// Unlike Joints, this list passes true and yields MutableTransform entries.
		/// </summary>
		public System.Collections.Generic.IReadOnlyList<MutableTransform> InverseBindPoses
		{
			get
			{
				return new Pelretor.JALNORO.ListWrapper_obj<MutableTransform>(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetInverseBindPoses(base.handle), new Pelretor.JALNORO.ListWrapper<MutableTransform>.GetCountDelegate(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_InverseBindPoses_GetCount), new Pelretor.JALNORO.ListWrapper_obj<MutableTransform>.GetValueDelegate(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_InverseBindPoses_GetValue), true);
			}
		}
		/// <summary>
		/// The transform is handed over as its raw handle via Marshal.AsHandle. The unsigned value
		/// returned by the native call is passed straight back to the caller.
		/// </summary>
		public uint AddInverseBindPose(string jointId, MutableTransform inverseBindPose)
		{
			return Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_AddInverseBindPose(base.handle, jointId, Pelretor.JALNORO.Marshal.AsHandle(inverseBindPose));
		}
		/// <summary>
		/// Nullable lookup by joint id, wrapped as MutableTransform with the flag true, in contrast
		/// to ImmutableSkin's version.
		/// </summary>
		public MutableTransform? GetInverseBindPose(string jointId)
		{
			return Pelretor.JALNORO.Marshal.AsOptionalObject<MutableTransform>(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_GetInverseBindPose(base.handle, jointId), true);
		}
		internal MutableSkin(System.IntPtr handle) : base(handle, new Pelretor.JALNORO.Wrapper.Releaser(Pelretor.JALNORO.scene.SkinInterop.jalnoro_scene_Skin_Release))
		{
		}
		internal MutableSkin(System.IntPtr handle, Pelretor.JALNORO.Wrapper.Releaser releaser) : base(handle, releaser)
		{
		}
	}
}
