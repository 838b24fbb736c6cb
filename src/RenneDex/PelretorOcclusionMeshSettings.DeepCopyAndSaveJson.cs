/*
 * Copies and serializes the occlusion-mesh settings of this partial class. DeepCopy builds a new
 * instance, empties its Items list, then copies each of the seven UI items, points the copy's
 * Parent at the new instance and adds it to that list. SaveJson writes each setting value into a
 * JObject and adds each matching UI item's own JSON only when serializeUIComponents is true.
 */
namespace RenneDex
{
    using Newtonsoft.Json.Linq;

    public partial class PelretorOcclusionMeshSettings : PelretorSettings
    {
        #region PUBLIC_MEMBERS

        public override PelretorSettings DeepCopy()
        {
            //Create the new instance
            PelretorOcclusionMeshSettings newItem = new PelretorOcclusionMeshSettings();

            //Clear all the UI items
            newItem.Items.Clear();

            //Set the new values
            newItem.OnScreenSizeUI = OnScreenSizeUI.DeepCopy();
            // The copied item's Parent is set to the new instance before the item is added, so the
            // copy's items point to the copy and not to the source settings.
            newItem.OnScreenSizeUI.Parent = newItem;
            newItem.Items.Add(newItem.OnScreenSizeUI);

            newItem.OnScreenErrorToleranceUI = OnScreenErrorToleranceUI.DeepCopy();
            newItem.OnScreenErrorToleranceUI.Parent = newItem;
            newItem.Items.Add(newItem.OnScreenErrorToleranceUI);

            newItem.InvertOutputMeshUI = InvertOutputMeshUI.DeepCopy();
            newItem.InvertOutputMeshUI.Parent = newItem;
            newItem.Items.Add(newItem.InvertOutputMeshUI);

            newItem.TransferSkinningUI = TransferSkinningUI.DeepCopy();
            newItem.TransferSkinningUI.Parent = newItem;
            newItem.Items.Add(newItem.TransferSkinningUI);

            newItem.UseCamerasUI = UseCamerasUI.DeepCopy();
            newItem.UseCamerasUI.Parent = newItem;
            newItem.Items.Add(newItem.UseCamerasUI);

            newItem.CameraSelectionSetNameUI = CameraSelectionSetNameUI.DeepCopy();
            newItem.CameraSelectionSetNameUI.Parent = newItem;
            newItem.Items.Add(newItem.CameraSelectionSetNameUI);

            newItem.OcclusionModeUI = OcclusionModeUI.DeepCopy();
            newItem.OcclusionModeUI.Parent = newItem;
            // After this, Items holds seven entries in this order: screen size, error tolerance,
            // invert, skinning, cameras, selection set name, occlusion mode.
            newItem.Items.Add(newItem.OcclusionModeUI);

            return newItem;
        }

        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Declared dynamic so that assignments such as jObject.OnScreenSize create JSON
            // properties by name at runtime through Microsoft.CSharp binding.
            dynamic jObject = new JObject();

            // Each value key matches its property name, and its UI entry uses the same name with a
            // UI suffix.
            jObject.OnScreenSize = OnScreenSize;
            if (serializeUIComponents == true)
            {
                jObject.OnScreenSizeUI = OnScreenSizeUI.SaveJson();
            }

            jObject.OnScreenErrorTolerance = OnScreenErrorTolerance;
            if (serializeUIComponents == true)
            {
                jObject.OnScreenErrorToleranceUI = OnScreenErrorToleranceUI.SaveJson();
            }

            jObject.InvertOutputMesh = InvertOutputMesh;
            if (serializeUIComponents == true)
            {
                jObject.InvertOutputMeshUI = InvertOutputMeshUI.SaveJson();
            }

            jObject.TransferSkinning = TransferSkinning;
            if (serializeUIComponents == true)
            {
                jObject.TransferSkinningUI = TransferSkinningUI.SaveJson();
            }

            jObject.UseCameras = UseCameras;
            if (serializeUIComponents == true)
            {
                jObject.UseCamerasUI = UseCamerasUI.SaveJson();
            }

            jObject.CameraSelectionSetName = CameraSelectionSetName;
            if (serializeUIComponents == true)
            {
                jObject.CameraSelectionSetNameUI = CameraSelectionSetNameUI.SaveJson();
            }

            // The enum is cast to int, so a member with value 2 is written as the number 2 and not
            // as its name.
            jObject.OcclusionMode = (int)OcclusionMode;
            if (serializeUIComponents == true)
            {
                jObject.OcclusionModeUI = OcclusionModeUI.SaveJson();
            }

            return jObject;
        }

        #endregion
    }
}
