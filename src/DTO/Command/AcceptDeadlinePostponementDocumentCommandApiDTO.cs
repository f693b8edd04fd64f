/*
 * Command payload, named for accepting a deadline postponement, that names the implementation
 * slot, the delegation it acts under and a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class AcceptDeadlinePostponementDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO ImplementationSlot { get; set; }
        public ImplementationDelegationApiDTO ImplementationDelegation { get; set; }
        public string Comment { get; set; }
    }
}
