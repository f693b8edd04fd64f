/*
 * Document type described by its id, name and description.
 */
using System;

namespace Demands.DTO
{
	public class DocumentTypeApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }
	}
}
