/*
 * Command carrying an empowerment slot and a comment for finishing coordination.
 */
namespace Demands.DTO.Command
{
    using Signatures;

    public class FinishCoordinationDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public EmpowermentSlotApiDTO Slot { get; set; }

        public string Comment { get; set; }
    }
}
