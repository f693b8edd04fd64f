/*
 * Attachment metadata, with file name and size, that forms a tree: each attachment holds nested
 * attachments. The constructor sets that list to an empty list, so walking the tree needs no null
 * check.
 */
using System;
using System.Collections.Generic;

namespace Demands.DTO.DocumentDetails
{
	public class AttachmentApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public string FileName { get; set; }

		[Obsolete("Используйте FileName")]
		public string Name { get; set; }

		public long FileSize { get; set; }

		[Obsolete("Используйте FileName")]
		public string Extension { get; set; }

		public IReadOnlyList<AttachmentApiDTO> NestedAttachments { get; set; }

		public AttachmentApiDTO()
		{
			NestedAttachments = new List<AttachmentApiDTO>();
		}
	}
}
