/*
 * Common base of the signature slots, holding the id, owner appointment, signature, optional start
 * date and purpose string.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public abstract class SignatureSlotApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public AppointmentApiDTO Owner { get; set; }

		public SignatureApiDTO Signature { get; set; }

		public DateTime? StartDate { get; set; }

		public string Purpose { get; set; }
	}
}
