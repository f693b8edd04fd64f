/*
 * Command payload listing the appointment ids to add as receivers of the document named by the
 * inherited DocumentId.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.Employee;

namespace Demands.DTO.Command
{
    public class AddReceiversDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public List<Guid> ReceiversAppointmentsIds { get; set; }

        /// <summary>
        /// The id list starts empty, so callers can append ids straight away without a null check.
        /// </summary>
        public AddReceiversDocumentCommandApiDTO()
        {
            ReceiversAppointmentsIds = new List<Guid>();
        }
    }
}
