/*
 * Command listing the coordinator appointment ids whose coordination is revoked.
 */
namespace Demands.DTO.Command
{
    using System;
    using System.Collections.Generic;

    public class RevokeCoordinationDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public List<Guid> CoordinatorsAppointmentsIds { get; set; }

        /// <summary>
        /// Starts the list empty, so a body without the property yields no ids rather than null.
        /// </summary>
        public RevokeCoordinationDocumentCommandApiDTO()
        {
            this.CoordinatorsAppointmentsIds = new List<Guid>();
        }
    }
}
