/*
 * Command linking the document to an answer document by id.
 */
namespace Demands.DTO.Command
{
    using System;

    public class SetAnswerDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public Guid AnswerDocumentId { get; set; }
    }
}
