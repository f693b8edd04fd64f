/*
 * Command naming an implementation slot, with a comment, for unsetting oneself as implementor.
 */
namespace Demands.DTO.Command
{
    using Signatures;

    public class UnsetOneselfImplementorDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO Slot { get; set; }

        public string Comment { get; set; }
    }
}
