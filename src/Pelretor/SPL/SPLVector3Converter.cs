/*
 * Json.NET converter for Vector3. Reading deserializes through the serializer, and writing emits
 * the period-joined string from Vector3.ToString.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Pelretor.SPL
{
    public class SPLVector3Converter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Vector3);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return serializer.Deserialize<Vector3>(reader);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is Vector3)
            {
                Vector3 _vector3 = (Vector3)value;
                // X=1, Y=2, Z=3 is written as the JSON string "1.2.3".
                serializer.Serialize(writer, _vector3.ToString());
            }
        }
    }
}
