/*
 * Empowerment signature slot that adds only the sender appointment.
 */
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public class EmpowermentSlotApiDTO : SignatureSlotApiDTO
	{
		public AppointmentApiDTO Sender { get; set; }
	}
}
