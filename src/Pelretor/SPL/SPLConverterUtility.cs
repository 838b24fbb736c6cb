/*
 * Case-insensitive field lookups on a JObject: "header" matches "Header".
 */
using Newtonsoft.Json.Linq;
using System;

namespace Pelretor.SPL
{
    public static class SPLConverterUtility
    {
        //Jobject
        public static JObject GetObject(string fieldName, JObject jObject)
        {
            // Gives null both when the field is missing and when it holds a non-object token.
            return jObject.GetValue(fieldName, StringComparison.OrdinalIgnoreCase) as JObject;
        }

        //JToken
        public static JToken GetToken(string fieldName, JObject jObject)
        {
            return jObject.GetValue(fieldName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
