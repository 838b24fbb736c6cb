/*
 * Builds the occlusion mesh settings group. For each of seven options it creates a setting object,
 * passing it the matching property of the JSON data when that property exists. It then links the
 * setting back to this group, copies the setting's default into the matching value and adds the
 * setting to Items. LoadJson(jsonData) is called only after all seven are set up.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneDex
{
	public partial class PelretorOcclusionMeshSettings : PelretorSettings
	{
		/// <summary>
		/// jsonData may be null. A non-null value must be a JObject, since every lookup casts it
		/// before reading a member through dynamic binding.
		/// </summary>
		public PelretorOcclusionMeshSettings(dynamic jsonData)
			: base("OcclusionMeshSettings")
		{
			Visible = true;

			// The key is checked on the JObject first. When jsonData is null or lacks the key,
			// null is passed to the constructor instead of reading a missing member dynamically.
			OnScreenSizeUI = new PelretorOnScreenSizeEx(jsonData != null && ((JObject)jsonData).GetValue("OnScreenSizeUI") != null ? jsonData.OnScreenSizeUI : null);
			OnScreenSizeUI.Parent = this;
			OnScreenSize = OnScreenSizeUI.DefaultValue;
			// Items keeps the order of these blocks.
			Items.Add(OnScreenSizeUI);

			OnScreenErrorToleranceUI = new PelretorOnScreenErrorToleranceEx(jsonData != null && ((JObject)jsonData).GetValue("OnScreenErrorToleranceUI") != null ? jsonData.OnScreenErrorToleranceUI : null);
			OnScreenErrorToleranceUI.Parent = this;
			OnScreenErrorTolerance = OnScreenErrorToleranceUI.DefaultValue;
			Items.Add(OnScreenErrorToleranceUI);

			InvertOutputMeshUI = new PelretorInvertOutputMeshEx(jsonData != null && ((JObject)jsonData).GetValue("InvertOutputMeshUI") != null ? jsonData.InvertOutputMeshUI : null);
			InvertOutputMeshUI.Parent = this;
			InvertOutputMesh = InvertOutputMeshUI.DefaultValue;
			Items.Add(InvertOutputMeshUI);

			TransferSkinningUI = new PelretorTransferSkinningEx(jsonData != null && ((JObject)jsonData).GetValue("TransferSkinningUI") != null ? jsonData.TransferSkinningUI : null);
			TransferSkinningUI.Parent = this;
			TransferSkinning = TransferSkinningUI.DefaultValue;
			Items.Add(TransferSkinningUI);

			UseCamerasUI = new PelretorUseCamerasEx(jsonData != null && ((JObject)jsonData).GetValue("UseCamerasUI") != null ? jsonData.UseCamerasUI : null);
			UseCamerasUI.Parent = this;
			UseCameras = UseCamerasUI.DefaultValue;
			Items.Add(UseCamerasUI);

			CameraSelectionSetNameUI = new PelretorCameraSelectionSetNameEx(jsonData != null && ((JObject)jsonData).GetValue("CameraSelectionSetNameUI") != null ? jsonData.CameraSelectionSetNameUI : null);
			CameraSelectionSetNameUI.Parent = this;
			CameraSelectionSetName = CameraSelectionSetNameUI.DefaultValue;
			Items.Add(CameraSelectionSetNameUI);

			OcclusionModeUI = new PelretorOcclusionModeEx(jsonData != null && ((JObject)jsonData).GetValue("OcclusionModeUI") != null ? jsonData.OcclusionModeUI : null);
			OcclusionModeUI.Parent = this;
			OcclusionMode = OcclusionModeUI.DefaultValue;
			Items.Add(OcclusionModeUI);

			// This runs last, so any values it sets are applied over the defaults copied above.
			LoadJson(jsonData);
		}
	}
}
