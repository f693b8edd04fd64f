/*
 * Edit form for an implementation task, with its text fields and deadline plus verifier and
 * verifier-responsible appointment identifiers. It holds lists of attachments, implementors and
 * controller appointments, and all of them start empty. Each implementor carries its own deadline,
 * which is serialized only when set.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public class ImplementationTaskEditApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public string Title { get; set; }

		public string Text { get; set; }

		public string Number { get; set; }

		public DateTime? Deadline { get; set; }

		public AppointmentIdentifierApiDTO VerifierId { get; set; }

		public AppointmentIdentifierApiDTO VerifierResponsibleId { get; set; }

		public List<AttachmentApiDTO> Attachments { get; set; } = new List<AttachmentApiDTO>();

		public List<DocumentImplementorApiDTO> Implementors { get; set; } = new List<DocumentImplementorApiDTO>();

		public List<AppointmentIdentifierApiDTO> ControllersAppointmentIds { get; set; } = new List<AppointmentIdentifierApiDTO>();
	}
}
