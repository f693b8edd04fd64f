/*
 * Describes an attachment by name and text, with a security classification number and numbering
 * mode. AttachmentId is nullable, so a description can exist with no linked file.
 */
using System;

namespace Demands.DTO.DocumentDetails
{
	public sealed class AttachmentDescriptionApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public Guid? AttachmentId { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public string SecurityClassificationNumber { get; set; }

		public string SecurityClassificationNumberingMode { get; set; }
	}
}
