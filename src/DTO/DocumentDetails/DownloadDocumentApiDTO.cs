/*
 * Download request for one document, with a flag saying whether to include its attachments.
 */
using System;

namespace Demands.DTO.DocumentDetails
{
    public class DownloadDocumentApiDTO : ApiDTO
    {
        public Guid DocumentId { get; set; }
        public bool AddAttachments { get; set; }
    }
}
