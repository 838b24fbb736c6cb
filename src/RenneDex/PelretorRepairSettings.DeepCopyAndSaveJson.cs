/*
 * Copies and serializes the repair options held by this partial class, whose values and UI items
 * are declared elsewhere in the class. DeepCopy builds a fresh instance, replaces its Items with
 * copies of the nine UI items, points each copy's Parent at the new instance and appends them in a
 * fixed order. SaveJson writes the nine plain values under their own names and, on request, each
 * UI item's JSON under that name plus "UI".
 */
using Newtonsoft.Json.Linq;
using System.Dynamic;

namespace RenneDex
{
    public partial class PelretorRepairSettings : PelretorSettings
    {
        /// <summary>
        /// Each UI item is copied through its own DeepCopy and cast back with "as"; if a copy is
        /// not of the expected type, the cast gives null and the Parent assignment after it throws.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            var settings = new PelretorRepairSettings();
            // Empties whatever Items holds after construction, so the copy ends with exactly the
            // nine items added below and no duplicates.
            settings.Items.Clear();


            ///
            /// Main Properties
            /// 


            settings.UseTJunctionRemoverUI = UseTJunctionRemoverUI.DeepCopy();
            // Ties the copied item to the new settings rather than relying on whatever Parent the
            // item's own DeepCopy left.
            settings.UseTJunctionRemoverUI.Parent = settings;
            // Items follow the order of these blocks; a new option needs its copy, Parent
            // assignment and Add kept together.
            settings.Items.Add(settings.UseTJunctionRemoverUI);          

       

       
            settings.TJuncDistUI = TJuncDistUI.DeepCopy();
            settings.TJuncDistUI.Parent = settings;
            settings.Items.Add(settings.TJuncDistUI);          

       

       
            settings.UseWeldingUI = UseWeldingUI.DeepCopy();
            settings.UseWeldingUI.Parent = settings;
            settings.Items.Add(settings.UseWeldingUI);          

       

       
            settings.WeldOnlyBorderVerticesUI = WeldOnlyBorderVerticesUI.DeepCopy();
            settings.WeldOnlyBorderVerticesUI.Parent = settings;
            settings.Items.Add(settings.WeldOnlyBorderVerticesUI);          

       

       
            settings.WeldOnlyWithinMaterialUI = WeldOnlyWithinMaterialUI.DeepCopy();
            settings.WeldOnlyWithinMaterialUI.Parent = settings;
            settings.Items.Add(settings.WeldOnlyWithinMaterialUI);          

       

       
            settings.WeldOnlyWithinSceneNodeUI = WeldOnlyWithinSceneNodeUI.DeepCopy();
            settings.WeldOnlyWithinSceneNodeUI.Parent = settings;
            settings.Items.Add(settings.WeldOnlyWithinSceneNodeUI);          

       

       
            settings.WeldOnlyBetweenSceneNodesUI = WeldOnlyBetweenSceneNodesUI.DeepCopy();
            settings.WeldOnlyBetweenSceneNodesUI.Parent = settings;
            settings.Items.Add(settings.WeldOnlyBetweenSceneNodesUI);          

       

       
            settings.WeldDistUI = WeldDistUI.DeepCopy();
            settings.WeldDistUI.Parent = settings;
            settings.Items.Add(settings.WeldDistUI);          

       

       
            settings.ProgressivePassesUI = ProgressivePassesUI.DeepCopy();
            settings.ProgressivePassesUI.Parent = settings;
            settings.Items.Add(settings.ProgressivePassesUI);          

       


            return settings;
        }

        /// <summary>
        /// With serializeUIComponents false the result has nine keys; with true it has eighteen,
        /// each value followed by its "UI" entry.
        /// </summary>
        public override JObject SaveJson(bool serializeUIComponents)
        {
            // Typed dynamic so each assignment adds a JSON property named after the member, e.g.
            // json.TJuncDist becomes the key "TJuncDist".
            dynamic json = new JObject();

            ///
            /// Main Properties
            /// 


            json.UseTJunctionRemover = UseTJunctionRemover;

            // Each UI item decides its own JSON content, since SaveJson is called on it without
            // arguments.
            if (serializeUIComponents)
                json.UseTJunctionRemoverUI = UseTJunctionRemoverUI.SaveJson();         

        
       

            json.TJuncDist = TJuncDist;

            if (serializeUIComponents)
                json.TJuncDistUI = TJuncDistUI.SaveJson();         

        
       

            json.UseWelding = UseWelding;

            if (serializeUIComponents)
                json.UseWeldingUI = UseWeldingUI.SaveJson();         

        
       

            json.WeldOnlyBorderVertices = WeldOnlyBorderVertices;

            if (serializeUIComponents)
                json.WeldOnlyBorderVerticesUI = WeldOnlyBorderVerticesUI.SaveJson();         

        
       

            json.WeldOnlyWithinMaterial = WeldOnlyWithinMaterial;

            if (serializeUIComponents)
                json.WeldOnlyWithinMaterialUI = WeldOnlyWithinMaterialUI.SaveJson();         

        
       

            json.WeldOnlyWithinSceneNode = WeldOnlyWithinSceneNode;

            if (serializeUIComponents)
                json.WeldOnlyWithinSceneNodeUI = WeldOnlyWithinSceneNodeUI.SaveJson();         

        
       

            json.WeldOnlyBetweenSceneNodes = WeldOnlyBetweenSceneNodes;

            if (serializeUIComponents)
                json.WeldOnlyBetweenSceneNodesUI = WeldOnlyBetweenSceneNodesUI.SaveJson();         

        
       

            json.WeldDist = WeldDist;

            if (serializeUIComponents)
                json.WeldDistUI = WeldDistUI.SaveJson();         

        
       

            json.ProgressivePasses = ProgressivePasses;

            if (serializeUIComponents)
                json.ProgressivePassesUI = ProgressivePassesUI.SaveJson();         

        


            // The dynamic value is converted back to JObject on return, keeping keys in insertion
            // order.
            return json;
        }
    }
}
