/*
 * A relation to another document, holding the source document's id and number and a relation type
 * string.
 */
using System;

namespace Demands.DTO.DocumentDetails
{
    public class DocumentRelationInfoApiDTO : ApiDTO
    {
        public Guid Id { get; set; }
        public DocumentInfoApiDTO Source { get; set; }
        public string Type { get; set; }
    }
}
