/*
 * Implementation task with its id, number, title, text, optional deadline and attachments, which
 * start as an empty list.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.DocumentDetails;

namespace Demands.DTO.Signatures
{
	public class ImplementationTaskApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public string Number { get; set; }

		public string Title { get; set; }

		public string Text { get; set; }

		public DateTime? Deadline { get; set; }

		public List<AttachmentApiDTO> Attachments { get; set; } = new List<AttachmentApiDTO>();
	}
}
