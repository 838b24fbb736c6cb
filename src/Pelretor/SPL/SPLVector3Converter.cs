/*
 * Json.NET converter for Vector3. Writing emits an object with X, Y and Z, and reading takes that
 * object back.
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
            return JObject.Load(reader).ToObject<Vector3>();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is Vector3)
            {
                Vector3 _vector3 = (Vector3)value;
                // X=1, Y=2, Z=3 is written as {"X":1.0,"Y":2.0,"Z":3.0}.
                JObject.FromObject(_vector3).WriteTo(writer);
            }
        }
    }
}
