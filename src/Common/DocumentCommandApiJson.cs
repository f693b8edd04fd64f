/*
 * Deserializes a JSON string into a DocumentCommandApiDTO through JsonDocumentCommandConverter, so
 * the concrete command class is chosen from the body's type property.
 */
namespace Demands.Common
{
    using Demands.DTO;
    using Demands.DTO.Command;
    using Newtonsoft.Json;

    public static class DocumentCommandApiJson
    {
        public static DocumentCommandApiDTO Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<DocumentCommandApiDTO>(json, new JsonDocumentCommandConverter());
        }
    }
}
