/*
 * Command payload for preapproval, naming both the approvement slot and the preapprovement slot
 * concerned, plus a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class PreapproveDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO ApprovementSlot { get; set; }
        public PreapprovementSlotApiDTO PreapprovementSlot { get; set; }
        public string Comment { get; set; }
    }
}
