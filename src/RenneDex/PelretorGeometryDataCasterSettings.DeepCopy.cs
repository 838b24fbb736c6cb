/*
 * Builds an independent duplicate of a geometry-data caster settings group, so a preset can be
 * copied and then edited without touching the source. DeepCopy creates an empty group and clears
 * its entry list. It then copies each option entry from the source, re-points the copy's Parent at
 * the new group, and appends it to Items. The resulting Items order matches the order of those
 * copy steps, and the list holds twenty-one entries.
 */
using Pelretor;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        /// <summary>
        /// Overrides the base copy so callers holding a PelretorSettings get this derived type
        /// back with every option duplicated. Every source entry must be non-null, because each one
        /// is dereferenced to call its DeepCopy, and a null throws NullReferenceException.
        /// </summary>
        public override PelretorSettings DeepCopy()
        {
            var theReturn = new PelretorGeometryDataCasterSettings();
            
            // Emptying the list first means Items ends up holding only the copies appended below,
            // with nothing left from construction beside them and no duplicate entries.
            theReturn.Items.Clear();

            
            // The named field and the Items list end up referring to the same copied object, so an
            // edit made through either one is visible through the other.
            theReturn.MaterialChannelUI = MaterialChannelUI.DeepCopy();
            // Without this step the copy would still name the source group as its Parent, which
            // would tie the two presets back together.
            theReturn.MaterialChannelUI.Parent = theReturn;
            // Appending right after copying keeps Items in the same order as these steps; moving a
            // block changes where that entry sits in the list.
            theReturn.Items.Add(theReturn.MaterialChannelUI);

                        
            theReturn.OpacityChannelUI = OpacityChannelUI.DeepCopy();
            theReturn.OpacityChannelUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.OpacityChannelUI);

                        
            theReturn.OpacityChannelComponentUI = OpacityChannelComponentUI.DeepCopy();
            theReturn.OpacityChannelComponentUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.OpacityChannelComponentUI);

                        
            theReturn.DitherTypeUI = DitherTypeUI.DeepCopy();
            theReturn.DitherTypeUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.DitherTypeUI);

                        
            theReturn.FillModeUI = FillModeUI.DeepCopy();
            theReturn.FillModeUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.FillModeUI);

                        
            theReturn.DilationUI = DilationUI.DeepCopy();
            theReturn.DilationUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.DilationUI);

                        
            theReturn.UseMultisamplingUI = UseMultisamplingUI.DeepCopy();
            theReturn.UseMultisamplingUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.UseMultisamplingUI);

                        
            theReturn.OutputPixelFormatUI = OutputPixelFormatUI.DeepCopy();
            theReturn.OutputPixelFormatUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.OutputPixelFormatUI);

                        
            theReturn.OutputImageFileFormatUI = OutputImageFileFormatUI.DeepCopy();
            theReturn.OutputImageFileFormatUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.OutputImageFileFormatUI);

                        
            theReturn.OutputDDSCompressionTypeUI = OutputDDSCompressionTypeUI.DeepCopy();
            theReturn.OutputDDSCompressionTypeUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.OutputDDSCompressionTypeUI);

                        
            // Field type and field index are copied as two separate entries, so both settings
            // carry over to the duplicate.
            theReturn.GeometryDataFieldTypeUI = GeometryDataFieldTypeUI.DeepCopy();
            theReturn.GeometryDataFieldTypeUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.GeometryDataFieldTypeUI);

                        
            theReturn.GeometryDataFieldIndexUI = GeometryDataFieldIndexUI.DeepCopy();
            theReturn.GeometryDataFieldIndexUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.GeometryDataFieldIndexUI);

                        
            theReturn.MappingLayerIndexUI = MappingLayerIndexUI.DeepCopy();
            theReturn.MappingLayerIndexUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingLayerIndexUI);

                        
            // The eight Mapping entries from here on are handled in the same copy, re-parent and
            // append pattern, in the pairs shown.
            theReturn.MappingInfRUI = MappingInfRUI.DeepCopy();
            theReturn.MappingInfRUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingInfRUI);

                        
            theReturn.MappingSupRUI = MappingSupRUI.DeepCopy();
            theReturn.MappingSupRUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingSupRUI);

                        
            theReturn.MappingInfGUI = MappingInfGUI.DeepCopy();
            theReturn.MappingInfGUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingInfGUI);

                        
            theReturn.MappingSupGUI = MappingSupGUI.DeepCopy();
            theReturn.MappingSupGUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingSupGUI);

                        
            theReturn.MappingInfBUI = MappingInfBUI.DeepCopy();
            theReturn.MappingInfBUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingInfBUI);

                        
            theReturn.MappingSupBUI = MappingSupBUI.DeepCopy();
            theReturn.MappingSupBUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingSupBUI);

                        
            theReturn.MappingInfAUI = MappingInfAUI.DeepCopy();
            theReturn.MappingInfAUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingInfAUI);

                        
            theReturn.MappingSupAUI = MappingSupAUI.DeepCopy();
            theReturn.MappingSupAUI.Parent = theReturn;
            theReturn.Items.Add(theReturn.MappingSupAUI);


            // The result shares no entry objects with the source, because each entry was replaced
            // with its own copy.
            return theReturn;
        }
    }
}
