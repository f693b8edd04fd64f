/*
 * Command payload naming the approvement slot at which approval is refused, with a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class RefuseToApproveDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
