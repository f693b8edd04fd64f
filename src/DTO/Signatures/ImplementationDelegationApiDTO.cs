/*
 * One implementation delegation, with its id, optional deadline, signature, title, text, comment,
 * date and priority. The signer is given as an appointment, an org unit and an org group.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public class ImplementationDelegationApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public DateTime? Deadline { get; set; }

		public SignatureApiDTO Signature { get; set; }

		public string Title { get; set; }

		public string Text { get; set; }

		public string Comment { get; set; }

		public DateTime Date { get; set; }

		public AppointmentApiDTO Signer { get; set; }

		public OrgUnitApiDTO SignerOrgUnit { get; set; }

		public OrgGroupApiDTO SignerOrgGroup { get; set; }

		public DocumentPriority Priority { get; set; }
	}
}
