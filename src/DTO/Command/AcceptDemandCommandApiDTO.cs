/*
 * Command payload naming the approvement slot being accepted, together with a free-text comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class AcceptDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
