/*
 * Chooses which processor class to create for a JSON entry from its "Type" field. It compares the
 * name, ignoring case, with six known processors: impostor, occlusion mesh, reduction, remeshing,
 * aggregation and foliage. It returns a new default instance of the match.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Pelretor.SPL.v80.Converter
{
    public class ProcessorConverter : SPLCreationConverter<Base.BaseProcessor>
    {
        /// <summary>
        /// Returns null when the Type token is absent and also when the name matches no processor.
        /// This differs from the node converter, which substitutes a placeholder in those cases.
        /// </summary>
        protected override Base.BaseProcessor Create(Type objectType, JObject jObject)
        {
            JToken token = SPLConverterUtility.GetToken("Type", jObject);
            if( token != null )
            {
                // The token text is compared whole and case-insensitively, so "reductionprocessor"
                // maps to ReductionProcessor.
                string typeString = token.ToString();

                if( string.Equals(typeString, "ImpostorProcessor", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Processor.ImpostorProcessor();
                }
                if( string.Equals(typeString, "OcclusionMeshProcessor", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Processor.OcclusionMeshProcessor();
                }
                if( string.Equals(typeString, "ReductionProcessor", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Processor.ReductionProcessor();
                }
                if( string.Equals(typeString, "RemeshingProcessor", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Processor.RemeshingProcessor();
                }
                if( string.Equals(typeString, "AggregationProcessor", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Processor.AggregationProcessor();
                }
                if( string.Equals(typeString, "FoliageProcessor", StringComparison.OrdinalIgnoreCase ) )
                {
                    return new Processor.FoliageProcessor();
                }
            }

            return null;
        }
    }
}
