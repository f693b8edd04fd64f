/*
 * Command payload marking an implementation slot ready for implementation, with the delegation it
 * acts under and a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class MarkAsReadyForImplementDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }
        public ImplementationDelegationApiDTO Delegation { get; set; }
        public string Comment { get; set; }
    }
}
