/*
 * Static helpers that turn wrapper objects into raw handles with Marshal.AsHandle, call native
 * SceneHelper functions, and wrap the returned handle. One computes a node's world transform; the
 * other builds a new flattened scene from an existing scene and an entity handler.
 */
#nullable enable
namespace Pelretor.JALNORO.scene
{
	public class SceneHelper
	{
		public static MutableTransform GetWorldTransform(MutableNode node)
		{
			return Pelretor.JALNORO.Marshal.AsObject<MutableTransform>(Pelretor.JALNORO.scene.SceneHelperInterop.jalnoro_scene_SceneHelper_GetWorldTransform(Pelretor.JALNORO.Marshal.AsHandle(node)), true);
		}
		public static MutableScene CreateFlattenScene(MutableScene scene, Pelretor.JALNORO.datastore.EntityHandler entityHandler)
		{
			return Pelretor.JALNORO.Marshal.AsObject<MutableScene>(Pelretor.JALNORO.scene.SceneHelperInterop.jalnoro_scene_SceneHelper_CreateFlattenScene(Pelretor.JALNORO.Marshal.AsHandle(scene), Pelretor.JALNORO.Marshal.AsHandle(entityHandler)), true);
		}
	}
}
