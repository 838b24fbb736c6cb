/*
 * Builds an empty material caster object for one JSON entry, choosing the class from the entry's
 * "Type" field. It is one of three parallel converters that pick nodes, processors and casters by
 * name. This one knows five caster names and matches them while ignoring case.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Pelretor.SPL.v80.Converter
{
    public class MaterialCasterConverter : SPLCreationConverter<Base.BaseMaterialCaster>
    {
        /// <summary>
        /// Returns null in two cases: when the entry has no Type token, and when the name matches
        /// none of the five casters. So an unknown caster name produces no object at all.
        /// </summary>
        protected override Base.BaseMaterialCaster Create(Type objectType, JObject jObject)
        {
            JToken token = SPLConverterUtility.GetToken("Type", jObject);
            if( token == null ) return null;

            // Every comparison below ignores case, so "normalcaster" and "NormalCaster" both yield
            // a NormalCaster.
            string typeString = token.ToString();
            if(string.Equals(typeString, "AmbientOcclusionCaster", StringComparison.OrdinalIgnoreCase ) )
            {
                return new MaterialCaster.AmbientOcclusionCaster();
            }
            if(string.Equals(typeString, "ColorCaster", StringComparison.OrdinalIgnoreCase ) )
            {
                return new MaterialCaster.ColorCaster();
            }
            if(string.Equals(typeString, "DisplacementCaster", StringComparison.OrdinalIgnoreCase ) )
            {
                return new MaterialCaster.DisplacementCaster();
            }
            if(string.Equals(typeString, "NormalCaster", StringComparison.OrdinalIgnoreCase ) )
            {
                return new MaterialCaster.NormalCaster();
            }
            if(string.Equals(typeString, "OpacityCaster", StringComparison.OrdinalIgnoreCase ) )
            {
                return new MaterialCaster.OpacityCaster();
            }

            return null;
        }
    }
}
