/*
 * A read-only base converter. ReadJson loads the whole JSON object, asks the subclass's Create for
 * a concrete instance, then fills that instance from the same data.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Pelretor.SPL
{
    public abstract class SPLCreationConverter<T> : JsonConverter
    {
        protected abstract T Create(Type objectType, JObject jObject);
        public override bool CanWrite
        {
            // With CanWrite false, Json.NET does not call WriteJson when serializing.
            get { return false; }
        }

        public override bool CanConvert(Type objectType)
        {
            // Claims T and any type assignable to it, such as ISPL itself.
            return typeof(T).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // JObject.Load consumes the reader, and it throws if the token is not an object.
            JObject jObject = JObject.Load(reader);
            T target = Create(objectType, jObject);
            if (target != null)
            {
                // A fresh reader over the loaded JObject is needed because the original reader has
                // already been read through. When Create returns null, nothing is populated and
                // null is returned.
                serializer.Populate(jObject.CreateReader(), target);
            }
            return target;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }


        #region Helpers

        //JObject
        private JObject GetObject(string fieldName, JObject jObject)
        {
            return jObject.GetValue(fieldName, StringComparison.OrdinalIgnoreCase) as JObject;
        }

        //JToken
        private JToken GetToken(string fieldName, JObject jObject)
        {
            return jObject.GetValue(fieldName, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}
