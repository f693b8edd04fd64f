/*
 * Command payload escalating the signing of an approvement slot to the given signer appointment,
 * with a comment.
 */
using Demands.DTO.Employee;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class EscalateSignDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public AppointmentIdentifierApiDTO SignerAppointmentId { get; set; }
        public string Comment { get; set; }
    }
}
