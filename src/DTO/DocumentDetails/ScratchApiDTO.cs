/*
 * One scratch entry, optionally tied to an attachment, with a target kind.
 */
using System;

namespace Demands.DTO.DocumentDetails
{
    public class ScratchApiDTO : ApiDTO
    {
        public Guid Id { get; set; }
        public Guid? AttachmentId { get; set; }
        public ScratchTarget Target { get; set; }
    }
}
