/*
 * Command listing the appointment ids whose acquaintance is revoked.
 */
namespace Demands.DTO.Command
{
    using System;
    using System.Collections.Generic;

    public class RevokeAcquaintanceDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public List<Guid> AcquaintanceAppointmentsIds { get; set; }

        /// <summary>
        /// Starts the list empty, so a body without the property yields no ids rather than null.
        /// </summary>
        public RevokeAcquaintanceDocumentCommandApiDTO()
        {
            this.AcquaintanceAppointmentsIds = new List<Guid>();
        }
    }
}
