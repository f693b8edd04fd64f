/*
 * Command payload naming the approvement slot whose signature is revoked.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class RevokeSignDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
    }
}
