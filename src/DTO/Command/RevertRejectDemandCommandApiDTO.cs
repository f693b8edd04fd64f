/*
 * Command payload naming the approvement slot whose rejection is reverted, with a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class RevertRejectDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
