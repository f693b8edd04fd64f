/*
 * Approval signature slot that extends the base slot with a state string, a responsible
 * appointment, a priority and a delegation list that starts empty.
 */
using System.Collections.Generic;
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public class ApprovementSlotApiDTO : SignatureSlotApiDTO
	{
		public string ApprovementState { get; set; }

		public AppointmentApiDTO Responsible { get; set; }

		public List<ApprovementDelegationApiDTO> Delegations { get; set; } = new List<ApprovementDelegationApiDTO>();

		public DocumentPriority Priority { get; set; }
	}
}
