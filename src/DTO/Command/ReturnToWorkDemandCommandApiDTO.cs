/*
 * Command payload naming the implementation slot to return to work, with a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class ReturnToWorkDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
