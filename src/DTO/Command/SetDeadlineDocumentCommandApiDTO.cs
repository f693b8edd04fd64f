/*
 * Command setting a new deadline on an implementation slot and delegation.
 */
namespace Demands.DTO.Command
{
    using Signatures;
    using System;

    public class SetDeadlineDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public ImplementationSlotApiDTO ImplementationSlot { get; set; }

        public ImplementationDelegationApiDTO ImplementationDelegation { get; set; }

        /// <summary>
        /// Nullable, so an omitted or null value stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? NewDeadline { get; set; }
    }
}
