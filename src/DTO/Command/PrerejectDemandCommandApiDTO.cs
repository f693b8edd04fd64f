/*
 * Counterpart of the preapprove payload with the same fields (approvement slot, preapprovement
 * slot and comment), used for a prerejection.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class PrerejectDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO ApprovementSlot { get; set; }
        public PreapprovementSlotApiDTO PreapprovementSlot { get; set; }
        public string Comment { get; set; }
    }
}
