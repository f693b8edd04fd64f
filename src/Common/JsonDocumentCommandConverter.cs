/*
 * Json.NET converter that reads document commands polymorphically. It loads the JSON object and
 * takes the command name from its "type" or "Type" property. It asks
 * DocumentCommandApiTypeRegistry for the matching class, creates an instance, then fills its
 * properties from the same JSON. A name the registry does not know yields a
 * NotSupportedCommandApiDTO rather than an error. A missing, non-string or blank type is rejected
 * with one fixed message. Writing is not supported.
 */
namespace Demands.Common
{
    using Demands.DTO;
    using Demands.DTO.Command;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;

    internal class JsonDocumentCommandConverter : JsonConverter
    {
        private const string UnsupportedCommandTypeError = "Command body must contain a supported document command type.";

        public override bool CanConvert(Type objectType)
        {
            // Includes DocumentCommandApiDTO itself, so a request to deserialize the base type is
            // routed here.
            return typeof(DocumentCommandApiDTO).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives a null command without looking for a type property.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            try
            {
                // Loading into a JObject lets the type be read before the object is built.
                // Populate then needs a fresh reader over that JObject, because the original
                // reader has already been consumed.
                JObject jsonObject = JObject.Load(reader);
                DocumentCommandApiDTO command = Create(objectType, jsonObject);
                serializer.Populate(jsonObject.CreateReader(), command);

                return command;
            }
            catch (Exception ex)
            {
                // Tags the failure with the reader's current token value for diagnostics. A nested
                // command has already tagged it, so the value is overwritten rather than added.
                ex.Data["jsonNode"] = reader.Value;
                throw;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Serializing with this converter attached throws. It is for reading only.
            throw new NotSupportedException();
        }

        private DocumentCommandApiDTO Create(Type objectType, JObject jsonObject)
        {
            string commandTypeName = GetCommandTypeName(jsonObject);

            if (!DocumentCommandApiTypeRegistry.TryResolve(commandTypeName, out Type commandType))
            {
                // An unknown name is not rejected here. The returned object is still populated
                // from the JSON by ReadJson.
                return NotSupportedCommandApiDTO.Create(commandTypeName);
            }

            // Requires a public parameterless constructor. Each command class shown has one,
            // either implicit or declared.
            return (DocumentCommandApiDTO)Activator.CreateInstance(commandType);
        }

        private static string GetCommandTypeName(JObject jsonObject)
        {
            // The JObject indexer is case-sensitive, so only "type" and "Type" are accepted, and
            // "type" wins when both are present. For example, "TYPE" is treated as missing.
            JToken typeToken = jsonObject["type"] ?? jsonObject["Type"];

            if (typeToken == null ||
                typeToken.Type == JTokenType.Null ||
                typeToken.Type == JTokenType.Undefined)
            {
                throw new JsonSerializationException(UnsupportedCommandTypeError);
            }

            // A non-string token is rejected, for example {"type": 5} or {"type": {}}.
            if (typeToken.Type != JTokenType.String)
            {
                throw new JsonSerializationException(UnsupportedCommandTypeError);
            }

            string commandTypeName = typeToken.Value<string>();

            // Catches values such as "" or "   ", which pass the token checks but name nothing.
            if (string.IsNullOrWhiteSpace(commandTypeName))
            {
                throw new JsonSerializationException(UnsupportedCommandTypeError);
            }

            return commandTypeName;
        }
    }
}
