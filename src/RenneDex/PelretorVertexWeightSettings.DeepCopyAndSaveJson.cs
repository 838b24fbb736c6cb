/*
 * Copies and serializes a group of seven vertex-weight settings, each paired with a UI item.
 * DeepCopy builds a new instance, empties its Items, and then, setting by setting, copies the UI
 * item, points its Parent at the new instance and adds it to Items. SaveJson writes each setting's
 * value under its own name. When serializeUIComponents is true, it also writes the UI item's JSON
 * under that name with "UI" appended.
 */
namespace RenneDex
{
    public partial class PelretorVertexWeightSettings : PelretorSettings
    {
        public override PelretorSettings DeepCopy()
        {
            PelretorVertexWeightSettings item = new PelretorVertexWeightSettings();

            // Clear all items before adding new ones
            item.Items.Clear();

            // Handle UI components - create new instances instead of copying references
            item.UseVertexWeightsInReducerUI = this.UseVertexWeightsInReducerUI.DeepCopy();
            // Parent is set to the new instance so the copied item belongs to the copy rather than
            // to this object.
            item.UseVertexWeightsInReducerUI.Parent = item;
            // The order of these Add calls fixes the order of the copy's Items, with the reducer
            // flag first and the color mode last.
            item.Items.Add(item.UseVertexWeightsInReducerUI);

            item.UseVertexWeightsInTexcoordGeneratorUI = this.UseVertexWeightsInTexcoordGeneratorUI.DeepCopy();
            item.UseVertexWeightsInTexcoordGeneratorUI.Parent = item;
            item.Items.Add(item.UseVertexWeightsInTexcoordGeneratorUI);

            item.WeightsFromColorLevelUI = this.WeightsFromColorLevelUI.DeepCopy();
            item.WeightsFromColorLevelUI.Parent = item;
            item.Items.Add(item.WeightsFromColorLevelUI);

            item.WeightsFromColorNameUI = this.WeightsFromColorNameUI.DeepCopy();
            item.WeightsFromColorNameUI.Parent = item;
            item.Items.Add(item.WeightsFromColorNameUI);

            item.WeightsFromColorComponentUI = this.WeightsFromColorComponentUI.DeepCopy();
            item.WeightsFromColorComponentUI.Parent = item;
            item.Items.Add(item.WeightsFromColorComponentUI);

            item.WeightsFromColorMultiplierUI = this.WeightsFromColorMultiplierUI.DeepCopy();
            item.WeightsFromColorMultiplierUI.Parent = item;
            item.Items.Add(item.WeightsFromColorMultiplierUI);

            item.WeightsFromColorModeUI = this.WeightsFromColorModeUI.DeepCopy();
            item.WeightsFromColorModeUI.Parent = item;
            item.Items.Add(item.WeightsFromColorModeUI);

            return item;
        }

        /// <summary>
        /// Assigning to members of a dynamic JObject creates JSON properties with those names, so
        /// renaming a member here changes the saved property name.
        /// </summary>
        public override Newtonsoft.Json.Linq.JObject SaveJson(bool serializeUIComponents)
        {
            dynamic result = new Newtonsoft.Json.Linq.JObject();

            result.UseVertexWeightsInReducer = this.UseVertexWeightsInReducer;
            // Without UI components the object holds only the seven value properties; with them,
            // each value is directly followed by its UI object.
            if (serializeUIComponents)
            {
                result.UseVertexWeightsInReducerUI = this.UseVertexWeightsInReducerUI.SaveJson();
            }

            result.UseVertexWeightsInTexcoordGenerator = this.UseVertexWeightsInTexcoordGenerator;
            if (serializeUIComponents)
            {
                result.UseVertexWeightsInTexcoordGeneratorUI = this.UseVertexWeightsInTexcoordGeneratorUI.SaveJson();
            }

            result.WeightsFromColorLevel = this.WeightsFromColorLevel;
            if (serializeUIComponents)
            {
                result.WeightsFromColorLevelUI = this.WeightsFromColorLevelUI.SaveJson();
            }

            result.WeightsFromColorName = this.WeightsFromColorName;
            if (serializeUIComponents)
            {
                result.WeightsFromColorNameUI = this.WeightsFromColorNameUI.SaveJson();
            }

            // The cast stores the component as its integer value rather than its name, and the
            // mode below is stored the same way.
            result.WeightsFromColorComponent = (int)this.WeightsFromColorComponent;
            if (serializeUIComponents)
            {
                result.WeightsFromColorComponentUI = this.WeightsFromColorComponentUI.SaveJson();
            }

            result.WeightsFromColorMultiplier = this.WeightsFromColorMultiplier;
            if (serializeUIComponents)
            {
                result.WeightsFromColorMultiplierUI = this.WeightsFromColorMultiplierUI.SaveJson();
            }

            result.WeightsFromColorMode = (int)this.WeightsFromColorMode;
            if (serializeUIComponents)
            {
                result.WeightsFromColorModeUI = this.WeightsFromColorModeUI.SaveJson();
            }

            // The dynamic result is cast back to JObject to match the declared return type.
            return (Newtonsoft.Json.Linq.JObject)result;
        }
    }
}
