/*
 * Full document view covering identity, type, author, text, state, dates, receivers, attachments
 * and their descriptions, security classification, three separate priorities, custom fields and
 * relations. The constructor and initializers make ReceiversOrgUnits, Attachments,
 * AttachmentDescriptions and Relations empty lists. CustomFields and the object references have no
 * default.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.Employee;

namespace Demands.DTO.DocumentDetails
{
	public class DocumentApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public string Number { get; set; }

		public DocumentTypeApiDTO DocumentType { get; set; }

		public AppointmentApiDTO Author { get; set; }

		public string Title { get; set; }

		public string Text { get; set; }

		public DocumentState State { get; set; }

		/// <summary>
		/// Nullable, so a document may have no deadline, while CreateDate always holds a value.
		/// </summary>
		public DateTime? Deadline { get; set; }

		public DateTime CreateDate { get; set; }

		public List<string> ReceiversOrgUnits { get; set; }

		public List<AttachmentApiDTO> Attachments { get; set; }

		public List<AttachmentDescriptionApiDTO> AttachmentDescriptions { get; set; }

		public SecurityClassification SecurityClassification { get; set; }

		public DocumentPriority ApprovementPriority { get; set; }

		public DocumentPriority ImplementationPriority { get; set; }

		public DocumentPriority AcquaintancePriority { get; set; }

		public string SecurityClassificationNumber { get; set; }

		public Dictionary<string, object> CustomFields { get; set; }

		public List<DocumentRelationInfoApiDTO> Relations { get; set; } = new List<DocumentRelationInfoApiDTO>();

		public DocumentApiDTO()
		{
			Attachments = new List<AttachmentApiDTO>();
			AttachmentDescriptions = new List<AttachmentDescriptionApiDTO>();
			ReceiversOrgUnits = new List<string>();
		}
	}
}
