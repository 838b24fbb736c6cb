/*
 * Copies the tree foliage options into a new settings object under a given billboard-cloud parent,
 * and writes their values to JSON. DeepCopy rebuilds the copy's Items list from fresh copies of
 * the eight UI components, and points each one back at the new set. SaveJson writes the eight
 * option values and, on request, each UI component's own JSON next to its value.
 */
using Newtonsoft.Json.Linq;


namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public PelretorSettings DeepCopy(PelretorBillboardCloudSettings parent)
        {
			var foliageSet = new PelretorFoliageSettings(parent);
			
            // Clearing first means Items ends up holding exactly the eight copies added below, in
            // this order, whatever the constructor put there.
            foliageSet.Items.Clear();			
			
			foliageSet.MaintainLeafConnectionsUI = MaintainLeafConnectionsUI.DeepCopy();
			// Setting Parent ties the copied component to the new set rather than leaving whatever
			// Parent the copy carries.
			foliageSet.MaintainLeafConnectionsUI.Parent = foliageSet;
			foliageSet.Items.Add(foliageSet.MaintainLeafConnectionsUI);
					
			foliageSet.SeparateTrunkAndFoliageUI = SeparateTrunkAndFoliageUI.DeepCopy();
			foliageSet.SeparateTrunkAndFoliageUI.Parent = foliageSet;
			foliageSet.Items.Add(foliageSet.SeparateTrunkAndFoliageUI);
					
			foliageSet.SeparateFoliageMaterialsUI = SeparateFoliageMaterialsUI.DeepCopy();
			foliageSet.SeparateFoliageMaterialsUI.Parent = foliageSet;
			foliageSet.Items.Add(foliageSet.SeparateFoliageMaterialsUI);
					
			foliageSet.SeparateFoliageTriangleRatioUI = SeparateFoliageTriangleRatioUI.DeepCopy();
			foliageSet.SeparateFoliageTriangleRatioUI.Parent = foliageSet;
			foliageSet.Items.Add(foliageSet.SeparateFoliageTriangleRatioUI);
					
			foliageSet.SeparateFoliageTriangleThresholdUI = SeparateFoliageTriangleThresholdUI.DeepCopy();
			foliageSet.SeparateFoliageTriangleThresholdUI.Parent = foliageSet;
			foliageSet.Items.Add(foliageSet.SeparateFoliageTriangleThresholdUI);
					
			foliageSet.SeparateFoliageAreaThresholdUI = SeparateFoliageAreaThresholdUI.DeepCopy();
			foliageSet.SeparateFoliageAreaThresholdUI.Parent = foliageSet;
			foliageSet.Items.Add(foliageSet.SeparateFoliageAreaThresholdUI);
					
			foliageSet.SeparateFoliageSizeThresholdUI = SeparateFoliageSizeThresholdUI.DeepCopy();
			foliageSet.SeparateFoliageSizeThresholdUI.Parent = foliageSet;
			foliageSet.Items.Add(foliageSet.SeparateFoliageSizeThresholdUI);
					
			foliageSet.TrunkReductionRatioUI = TrunkReductionRatioUI.DeepCopy();
			foliageSet.TrunkReductionRatioUI.Parent = foliageSet;
			foliageSet.Items.Add(foliageSet.TrunkReductionRatioUI);
			// The copy is returned as the base PelretorSettings type, so callers need a cast to
			// reach the foliage members.
			return foliageSet;
		}
		public override JObject SaveJson(bool serializeUIComponents)
		{
			// Through dynamic, each member assignment below adds a JSON property with that name to
			// the JObject.
			dynamic settingsJson = new JObject();

			settingsJson.MaintainLeafConnections = MaintainLeafConnections;
			// With the flag false the result has eight keys, one per option value; with it true it
			// has sixteen, each value followed by its matching UI key.
			if(serializeUIComponents)
				settingsJson.MaintainLeafConnectionsUI = MaintainLeafConnectionsUI.SaveJson();

			settingsJson.SeparateTrunkAndFoliage = SeparateTrunkAndFoliage;
			if(serializeUIComponents)
				settingsJson.SeparateTrunkAndFoliageUI = SeparateTrunkAndFoliageUI.SaveJson();

			settingsJson.SeparateFoliageMaterials = SeparateFoliageMaterials;
			if(serializeUIComponents)
				settingsJson.SeparateFoliageMaterialsUI = SeparateFoliageMaterialsUI.SaveJson();

			settingsJson.SeparateFoliageTriangleRatio = SeparateFoliageTriangleRatio;
			if(serializeUIComponents)
				settingsJson.SeparateFoliageTriangleRatioUI = SeparateFoliageTriangleRatioUI.SaveJson();

			settingsJson.SeparateFoliageTriangleThreshold = SeparateFoliageTriangleThreshold;
			if(serializeUIComponents)
				settingsJson.SeparateFoliageTriangleThresholdUI = SeparateFoliageTriangleThresholdUI.SaveJson();

			settingsJson.SeparateFoliageAreaThreshold = SeparateFoliageAreaThreshold;
			if(serializeUIComponents)
				settingsJson.SeparateFoliageAreaThresholdUI = SeparateFoliageAreaThresholdUI.SaveJson();

			settingsJson.SeparateFoliageSizeThreshold = SeparateFoliageSizeThreshold;
			if(serializeUIComponents)
				settingsJson.SeparateFoliageSizeThresholdUI = SeparateFoliageSizeThresholdUI.SaveJson();

			settingsJson.TrunkReductionRatio = TrunkReductionRatio;
			if(serializeUIComponents)
				settingsJson.TrunkReductionRatioUI = TrunkReductionRatioUI.SaveJson();

			// The dynamic value converts back to JObject to match the method's return type.
			return settingsJson;
		}
    }
}
