/*
 * Picks the concrete model to deserialize by reading Header.SPLVersion. Version 8.0 alone yields
 * v80.SPL; any other version, or a missing header or version, gives null.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Pelretor.SPL
{
    public class SPLConverter : SPLCreationConverter<ISPL>
    {
        protected override ISPL Create(Type objectType, JObject jObject)
        {
            var header = SPLConverterUtility.GetObject("Header", jObject);
            if (header != null)
            {
                var version = SPLConverterUtility.GetToken("SPLVersion", header);
                if (version != null)
                {
                    Version _version = new Version(version.ToString());

                    // The build number is not checked: "8.0.5" yields v80.SPL, while "8.1" falls
                    // through to null.
                    if (_version.Major == 8 && _version.Minor == 0)
                        return new v80.SPL();
                }
            }
            return null;
        }
    }
}
