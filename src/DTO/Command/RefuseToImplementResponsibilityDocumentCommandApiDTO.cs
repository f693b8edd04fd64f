/*
 * Command naming an implementation slot, its delegation and a comment for refusing a
 * responsibility.
 */
namespace Demands.DTO.Command
{
    using Signatures;

    public class RefuseToImplementResponsibilityDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }

        public ImplementationDelegationApiDTO Delegation { get; set; }

        public string Comment { get; set; }
    }
}
