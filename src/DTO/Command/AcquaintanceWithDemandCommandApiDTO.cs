/*
 * Command payload recording acquaintance with a document, naming the acquaintance slot concerned
 * and a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class AcquaintanceWithDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public AcquaintanceSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
