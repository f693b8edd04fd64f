/*
 * Minimal reference to a document: its id and its number.
 */
using System;

namespace Demands.DTO.DocumentDetails
{
    public class DocumentInfoApiDTO : ApiDTO
    {
        public Guid Id { get; set; }
        public string Number { get; set; }
    }
}
