/*
 * Shared payload for creating and editing a demand: text fields, document type, deadline, key
 * appointments, security classification, per-stage priorities, attachments, approver and receiver
 * lists, implementation tasks, custom fields and the acquaintance distribution. Every collection
 * starts empty, so the helper methods can append without null checks. Each Add helper builds an
 * entry from a bare appointment Guid, appends it to the matching list and returns it, so callers
 * can set further fields. The approval purpose is fixed by which helper is called and is not
 * passed in.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Employee;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public abstract class EditBaseDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public DocumentTypeApiDTO DocumentType { get; set; }
        /// <summary>
        /// Derived from DocumentType and has no setter, so the id can only come from a DocumentType
        /// object; it is null when DocumentType is null.
        /// </summary>
        public Guid? DocumentTypeId => DocumentType?.Id;
        public DateTime? Deadline { get; set; }
        public AppointmentIdentifierApiDTO InnerChiefApproverAppointmentId { get; set; }
        public AppointmentIdentifierApiDTO RatifierAppointmentId { get; set; }
        public SecurityClassification SecurityClassification { get; set; }
        public DocumentPriority? ApprovementPriority { get; set; }
        public DocumentPriority? ImplementationPriority { get; set; }
        public DocumentPriority? AcquaintancePriority { get; set; }
        public List<AttachmentApiDTO> Attachments { get; set; } = new List<AttachmentApiDTO>();
        public List<AttachmentDescriptionApiDTO> AttachmentDescriptions { get; set; } =
            new List<AttachmentDescriptionApiDTO>();
        public List<DocumentApproverApiDTO> InnerEmployeeApprovers { get; set; } = new List<DocumentApproverApiDTO>();
        public List<DocumentApproverApiDTO> OuterApprovers { get; set; } = new List<DocumentApproverApiDTO>();
        public List<DocumentApproverApiDTO> Receivers { get; set; } = new List<DocumentApproverApiDTO>();

        public List<ImplementationTaskEditApiDTO> ImplementationTasks { get; set; } = new List<ImplementationTaskEditApiDTO>();
         
        /// <summary>
        /// AddImplementation below still appends to this obsolete list, not to ImplementationTasks.
        /// </summary>
        [Obsolete("Use ImplementationTasks instead")]
        public List<DocumentImplementationApiDTO> Implementors { get; set; } = new List<DocumentImplementationApiDTO>();
        
        public Dictionary<string, object> CustomFields { get; set; } = new Dictionary<string, object>();

        public AcquaintanceDistributionApiDTO AcquaintanceDistribution { get; set; } =
            new AcquaintanceDistributionApiDTO();

        /// <summary>
        /// The order defaults to 0; no duplicate check is made, so adding the same appointment
        /// twice gives two entries.
        /// </summary>
        public DocumentApproverApiDTO AddInnerApprover(Guid appointmentId, int order = 0)
        {
            return AddApproverTo(InnerEmployeeApprovers, ApprovementPurpose.InnerEmployeeApproving,
                appointmentId, order);
        }

        public DocumentApproverApiDTO AddOuterApprover(Guid appointmentId, int order = 0)
        {
            return AddApproverTo(OuterApprovers, ApprovementPurpose.OuterApproving,
                appointmentId, order);
        }

        /// <summary>
        /// Receivers always get order 0.
        /// </summary>
        public DocumentApproverApiDTO AddReceiver(Guid appointmentId)
        {
            return AddApproverTo(Receivers, ApprovementPurpose.ReceiverApproving,
                appointmentId, 0);
        }

        /// <summary>
        /// Converts the Guid through the explicit cast to AppointmentIdentifierApiDTO and stamps
        /// the given purpose and order before appending.
        /// </summary>
        private DocumentApproverApiDTO AddApproverTo(List<DocumentApproverApiDTO> list, ApprovementPurpose purpose,
            Guid appointmentId, int order)
        {
            var approver = new DocumentApproverApiDTO
            {
                AppointmentId = (AppointmentIdentifierApiDTO)appointmentId,
                Purpose = purpose,
                Order = order,
            };
            list.Add(approver);

            return approver;
        }

        /// <summary>
        /// Gives each implementation a fresh random Id and the fixed purpose "Custom", then appends
        /// it to Implementors.
        /// </summary>
        public DocumentImplementationApiDTO AddImplementation(Guid appointmentId)
        {
            var result = new DocumentImplementationApiDTO
            {
                Id = Guid.NewGuid(),
                AppointmentId = (AppointmentIdentifierApiDTO)appointmentId,
                Purpose = "Custom"
            };
            Implementors.Add(result);

            return result;
        }
    }
}
