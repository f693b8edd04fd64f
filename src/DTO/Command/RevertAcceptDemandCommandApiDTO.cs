/*
 * Command payload naming the approvement slot whose acceptance is reverted, with a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class RevertAcceptDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
