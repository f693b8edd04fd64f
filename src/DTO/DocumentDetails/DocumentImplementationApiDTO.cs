/*
 * One implementation assignment on a document: target appointment, text, title, purpose, number,
 * nullable deadline, verifier and verifier responsible, attachments and controller appointments.
 * Purpose is free text; AddImplementation on the edit payload sets it to "Custom".
 */
using System;
using System.Collections.Generic;
using Demands.DTO.Employee;

namespace Demands.DTO.DocumentDetails
{
    public class DocumentImplementationApiDTO : ApiDTO
    {
        public Guid Id { get; set; }
        public AppointmentIdentifierApiDTO AppointmentId { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public string Purpose { get; set; }
        public string Number { get; set; }
        public DateTime? Deadline { get; set; }
        public AppointmentIdentifierApiDTO VerifierId { get; set; }
        public AppointmentIdentifierApiDTO VerifierResponsibleId { get; set; }
        /// <summary>
        /// Both lists start empty through property initialisers.
        /// </summary>
        public List<AttachmentApiDTO> Attachments { get; set; } = new List<AttachmentApiDTO>();
        public List<AppointmentIdentifierApiDTO> ControllersAppointmentIds { get; set; } =
            new List<AppointmentIdentifierApiDTO>();
    }
}
