/*
 * Command naming an implementation slot and delegation for taking a responsibility into work.
 */
namespace Demands.DTO.Command
{
    using Signatures;

    public class TakeInWorkResponsibilityDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }

        public ImplementationDelegationApiDTO Delegation { get; set; }
    }
}
