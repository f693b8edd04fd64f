/*
 * Correspondence fields supplied with an Autodoc registration. They cover the contractor as an id
 * and/or a ContractorApiDTO, addressee and executor appointments, and the reference number and
 * date. They also cover description, page count, attachment note, an integration document id and
 * the correspondence form. Every value type here is nullable, so omitted fields stay null instead
 * of taking defaults.
 */
namespace Demands.DTO.Autodoc
{
    using System;

    public sealed class AutodocIncomingCorrespondenceDocumentApiDTO : ApiDTO
    {
        public Guid? ContractorId { get; set; }

        public ContractorApiDTO Contractor { get; set; }

        public Guid? AddresseeAppointmentId { get; set; }

        public Guid? ExecutorAppointmentId { get; set; }

        public string ReferenceNumber { get; set; }

        public DateTime? ReferenceDate { get; set; }

        public string Description { get; set; }

        public int? DocumentPagesCount { get; set; }

        public string AttachmentDescription { get; set; }

        public string IntegrationDocumentId { get; set; }

        public string CorrespondenceForm { get; set; }
    }
}
