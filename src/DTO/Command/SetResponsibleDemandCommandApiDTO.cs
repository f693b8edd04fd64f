/*
 * Command payload assigning one responsible appointment to an implementation slot, with a comment,
 * a nullable deadline, and flags for implementing, delegating on the granter's behalf and
 * self-assignment.
 */
using System;
using Demands.DTO.Employee;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
	public class SetResponsibleDemandCommandApiDTO : DocumentCommandApiDTO
	{
		public ImplementationSlotApiDTO Slot { get; set; }
		public AppointmentIdentifierApiDTO ResponsibleAppointmentId { get; set; }
		public bool AllowImplement { get; set; }
        public bool AllowDelegateOnBehalfOfGranter { get; set; }
        public string Comment { get; set; }
		public DateTime? Deadline { get; set; }
        public bool AllowAssignOneself { get; set; }
	}
}
