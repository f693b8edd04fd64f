/*
 * Command payload naming the approvement slot whose refusal to approve is reverted, with a
 * comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class RevertRefuseToApproveDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
