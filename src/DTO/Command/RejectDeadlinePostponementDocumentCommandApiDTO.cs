/*
 * Command naming an implementation slot and delegation, with a comment, for rejecting a deadline
 * postponement.
 */
namespace Demands.DTO.Command
{
    using Signatures;

    public class RejectDeadlinePostponementDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO ImplementationSlot { get; set; }

        public ImplementationDelegationApiDTO ImplementationDelegation { get; set; }

        public string Comment { get; set; }
    }
}
