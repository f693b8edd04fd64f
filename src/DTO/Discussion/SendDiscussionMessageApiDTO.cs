/*
 * Request to post a discussion message to a document, with receivers, attachments and an optional
 * quoted message referenced by id, not embedded as in DiscussionMessageApiDTO.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.DocumentDetails;

namespace Demands.DTO.Discussion
{
    public class SendDiscussionMessageApiDTO : ApiDTO
    {
        /// <summary>
        /// Генерируется на клиенте
        /// </summary>
        public Guid Id { get; set; }

        public string Text { get; set; }
        public Guid DocumentId { get; set; }
        public List<DiscussionMessageReceiverApiDTO> Receivers { get; set; }
        public List<AttachmentApiDTO> Attachments { get; set; }
        public Guid? QuoteMessageId { get; set; }

        public SendDiscussionMessageApiDTO()
        {
            // Each new instance gets a fresh Guid, so a client that resends the same instance
            // keeps the same message id.
            Id = Guid.NewGuid();
            Receivers = new List<DiscussionMessageReceiverApiDTO>();
            Attachments = new List<AttachmentApiDTO>();
        }
    }
}
