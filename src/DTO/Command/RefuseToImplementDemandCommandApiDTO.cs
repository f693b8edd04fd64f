/*
 * Command payload naming the implementation slot at which implementation is refused, with a
 * comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class RefuseToImplementDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }
        public string Comment { get; set; }
    }
}
