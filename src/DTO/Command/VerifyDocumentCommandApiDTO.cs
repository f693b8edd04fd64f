/*
 * Command listing implementation slots to verify, with a comment; the list defaults to empty.
 */
namespace Demands.DTO.Command
{
    using Signatures;
    using System.Collections.Generic;

    public sealed class VerifyDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public List<ImplementationSlotApiDTO> Slots { get; set; } = new List<ImplementationSlotApiDTO>();

        public string Comment { get; set; }
    }
}
