/*
 * Registration result carrying a document id and a free-form status string.
 */
namespace Demands.DTO.Autodoc
{
	using System;

	public sealed class AutodocDocumentRegistrationResponseApiDTO : ApiDTO
	{
		public Guid DocumentId { get; set; }

		public string Status { get; set; }
	}
}
