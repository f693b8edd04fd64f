/*
 * A discussion message as returned to clients, with its id, text, creation time, sender profile,
 * the receivers it was addressed to, its attachments and an optional quoted message. Quote holds a
 * full nested message of the same type, so quotes can nest.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Employee;

namespace Demands.DTO.Discussion
{
    public class DiscussionMessageApiDTO : ApiDTO
    {
        public Guid Id { get; set; }
        public string Text { get; set; }
        public DateTime CreateTime { get; set; }
        public ProfileApiDTO SenderProfile { get; set; }
        public List<DiscussionMessageReceiverApiDTO> Receivers { get; set; }
        public List<AttachmentApiDTO> Attachments { get; set; }
        public DiscussionMessageApiDTO Quote { get; set; }

        /// <summary>
        /// Both lists start empty, so readers need not null-check them unless a caller replaces
        /// them.
        /// </summary>
        public DiscussionMessageApiDTO()
        {
            Receivers = new List<DiscussionMessageReceiverApiDTO>();
            Attachments = new List<AttachmentApiDTO>();
        }
    }
}
