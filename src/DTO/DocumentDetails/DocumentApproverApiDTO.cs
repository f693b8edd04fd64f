/*
 * Approver entry made of an appointment identifier, its integer order and the approval purpose.
 */
using Demands.DTO.Employee;

namespace Demands.DTO.DocumentDetails
{
	public class DocumentApproverApiDTO : ApiDTO
	{
		public AppointmentIdentifierApiDTO AppointmentId { get; set; }

		public int Order { get; set; }

		public ApprovementPurpose Purpose { get; set; }
	}
}
