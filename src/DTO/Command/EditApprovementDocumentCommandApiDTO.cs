/*
 * Command that edits a document's approval setup: the approver list, the approval purposes that
 * may be edited, and the approval slots to start and to reset. It is chosen when the body's type
 * is "EditApprovementDocumentCommandApiDTO".
 */
namespace Demands.DTO.Command
{
    using Signatures;
    using DocumentDetails;
    using System.Collections.Generic;

    public class EditApprovementDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Each list starts empty. A body that omits one leaves it empty rather than null, though
        /// an explicit JSON null still sets null.
        /// </summary>
        public List<DocumentApproverApiDTO> Approvers { get; set; } = new List<DocumentApproverApiDTO>();

        public List<ApprovementPurpose> EditablePurposes { get; set; } = new List<ApprovementPurpose>();

        public List<ApprovementSlotApiDTO> StartedApprovementSlots { get; set; } = new List<ApprovementSlotApiDTO>();

        public List<ApprovementSlotApiDTO> ResetApprovementSlots { get; set; } = new List<ApprovementSlotApiDTO>();
    }
}
