/*
 * One approval delegation with its id, date, comment, signing appointment and priority, as listed
 * in ApprovementSlotApiDTO.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public class ApprovementDelegationApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public DateTime Date { get; set; }

		public string Comment { get; set; }

		public AppointmentApiDTO Signer { get; set; }

		public DocumentPriority Priority { get; set; }
	}
}
