/*
 * Command payload assigning verification to a responsible appointment; the slot and the granter
 * delegation are referenced by id, and both ids may be null.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.Command
{
    public sealed class DelegateVerificationDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public Guid? SlotId { get; set; }
        public AppointmentIdentifierApiDTO ResponsibleAppointmentId { get; set; }
        public Guid? GranterDelegationId { get; set; }
        public string Comment { get; set; }
    }
}
