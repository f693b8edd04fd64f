/*
 * Command requesting a deadline postponement for an implementation slot and delegation, with a
 * comment.
 */
namespace Demands.DTO.Command
{
    using Signatures;
    using System;

    public class RequestDeadlinePostponementDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO ImplementationSlot { get; set; }

        public ImplementationDelegationApiDTO ImplementationDelegation { get; set; }

        /// <summary>
        /// Not nullable, so a body that omits it leaves DateTime.MinValue, unlike SetDeadline's
        /// nullable NewDeadline.
        /// </summary>
        public DateTime NewDeadline { get; set; }

        public string Comment { get; set; }
    }
}
