/*
 * Command sending a document to coordination for one coordinator appointment and a scratch list
 * id.
 */
namespace Demands.DTO.Command
{
    using DTO.Employee;
    using System;

    public class SendToCoordinationDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public AppointmentIdentifierApiDTO CoordinatorAppointmentId { get; set; }

        public Guid ScratchListId { get; set; }
    }
}
