/*
 * Command payload handing the signing of an approvement slot to another appointment, with a
 * nullable priority, a comment and a flag allowing further delegation on the granter's behalf.
 */
using Demands.DTO.Employee;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class DelegateSignDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public AppointmentIdentifierApiDTO SignerAppointmentId { get; set; }
        public bool AllowDelegateOnBehalfOfGranter { get; set; }
        public DocumentPriority? Priority { get; set; }
        public string Comment { get; set; }
    }
}
