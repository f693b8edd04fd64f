/*
 * Command payload returning a document to coordination, naming the empowerment slot involved and a
 * comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class BackToCoordinationDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public EmpowermentSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
