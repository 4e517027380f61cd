using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace teltero.Parsers
{
    /// <summary>
    /// Reads a list that the reply gives either as an array or, when it holds one entry, as a
    /// single value; an absent key leaves the list null. Writes the list as an array.
    /// </summary>
    public class JNListConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(IList).IsAssignableFrom(objectType);
        }

        protected virtual Type ItemType(Type listType)
        {
            return listType.IsGenericType ? listType.GetGenericArguments()[0] : typeof(object);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            JToken token = JToken.Load(reader);
            IList list = (IList)Activator.CreateInstance(objectType);
            Type itemType = ItemType(objectType);
            foreach (JToken item in token is JArray ? (IEnumerable<JToken>)token : new[] { token })
            {
                list.Add(item.ToObject(itemType, serializer));
            }
            return list;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteStartArray();
            foreach (object item in (IEnumerable)value)
            {
                serializer.Serialize(writer, item);
            }
            writer.WriteEndArray();
        }
    }

    /// <summary>
    /// The same converter with the item type named.
    /// </summary>
    public class JNListConverter<T> : JNListConverter
    {
        protected override Type ItemType(Type listType)
        {
            return typeof(T);
        }
    }
}
