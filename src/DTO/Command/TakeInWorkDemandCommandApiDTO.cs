/*
 * Command payload naming the implementation slot to take into work.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class TakeInWorkDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }
    }
}
