/*
 * Command payload marking the given implementation slot as implemented, with a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class ImplementDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
