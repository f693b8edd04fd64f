/*
 * Command payload sending an approvement slot out for preapproval to a list of preapprovers, each
 * one given by appointment and with its own comment.
 */
using System.Collections.Generic;
using Demands.DTO.Employee;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class SendToPreapprovementDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public ApprovementSlotApiDTO ApprovementSlot { get; set; }
        public List<PreapproverApiDTO> Preapprovers { get; set; }

        /// <summary>
        /// Preapprovers starts as an empty list, so entries can be appended directly.
        /// </summary>
        public SendToPreapprovementDemandCommandApiDTO()
        {
            Preapprovers = new List<PreapproverApiDTO>();
        }

        /// <summary>
        /// Nested entry type: one appointment and the comment addressed to it.
        /// </summary>
        public class PreapproverApiDTO
        {
            public AppointmentIdentifierApiDTO AppointmentId { get; set; }
            public string Comment { get; set; }
        }
    }
}
