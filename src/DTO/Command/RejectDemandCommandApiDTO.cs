/*
 * Command payload rejecting at an approvement slot; ScratchListId is nullable, so a rejection may
 * come without a scratch list.
 */
using System;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class RejectDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public Guid? ScratchListId { get; set; }
        public string Comment { get; set; }
    }
}
