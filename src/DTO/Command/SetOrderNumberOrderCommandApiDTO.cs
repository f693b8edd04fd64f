/*
 * Command setting an order's number, date, scanned attachment and optional ratifier appointment;
 * selected by type "SetOrderNumberOrderCommandApiDTO".
 */
namespace Demands.DTO.Command
{
    using System;
    using DocumentDetails;

    public sealed class SetOrderNumberOrderCommandApiDTO : DocumentCommandApiDTO
    {
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public AttachmentApiDTO ScannedDocument { get; set; }
        public Guid? RatifierAppointmentId { get; set; }
    }
}
