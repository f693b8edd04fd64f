/*
 * Command payload naming the approvement slot whose signing is given back, plus a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class GiveBackSignDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public string Comment { get; set; }
        public ApprovementSlotApiDTO Slot { get; set; }
    }
}
