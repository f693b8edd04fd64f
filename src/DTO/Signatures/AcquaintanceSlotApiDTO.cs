/*
 * Acquaintance signature slot that adds a state string, sender appointment, comment and priority
 * to the base slot.
 */
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public class AcquaintanceSlotApiDTO : SignatureSlotApiDTO
	{
		public string AcquaintanceState { get; set; }

		public AppointmentApiDTO Sender { get; set; }

		public string Comment { get; set; }

		public DocumentPriority Priority { get; set; }
	}
}
