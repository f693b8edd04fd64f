/*
 * Command payload setting the text status for a given implementation slot.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class EditTextStatusDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }
        public string TextStatus { get; set; }
    }
}
