/*
 * Command payload sending a document to acquaintance from an approvement slot, with the
 * appointment ids to include, a nullable priority and a comment.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public sealed class SendToAcquaintanceDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO Slot { get; set; }
        public List<Guid> AcquaintanceAppointmentsIds { get; set; }
        public DocumentPriority? Priority { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// The id list starts empty, so callers can append to it at once without a null check.
        /// </summary>
        public SendToAcquaintanceDemandCommandApiDTO()
        {
            AcquaintanceAppointmentsIds = new List<Guid>();
        }
    }
}
