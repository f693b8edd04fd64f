/*
 * Command linking the document to a request document by id.
 */
namespace Demands.DTO.Command
{
    using System;

    public class SetRequestDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public Guid RequestDocumentId { get; set; }
    }
}
