/*
 * Command naming an implementation slot, its delegation and a comment for returning a
 * responsibility to work.
 */
namespace Demands.DTO.Command
{
    using Signatures;

    public sealed class ReturnToWorkResponsibilityDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }

        public ImplementationDelegationApiDTO Delegation { get; set; }

        public string Comment { get; set; }
    }
}
