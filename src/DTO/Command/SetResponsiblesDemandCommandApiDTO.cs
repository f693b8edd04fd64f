/*
 * Command payload assigning several responsibles to one implementation slot under a granter
 * delegation. Each entry carries its own target, deadline, comment, priority and permission flags,
 * so one command can set different terms for each responsible. AutoImplement applies to the
 * command as a whole rather than to single entries.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.Employee;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
    public class SetResponsiblesDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public bool AutoImplement { get; set; }
        public ImplementationSlotApiDTO Slot { get; set; }
        public ImplementationDelegationApiDTO GranterDelegation { get; set; }
        public List<ResponsibleApiDTO> Responsibles { get; set; }

        /// <summary>
        /// Responsibles starts as an empty list, so entries can be appended without a null check.
        /// </summary>
        public SetResponsiblesDemandCommandApiDTO()
        {
            Responsibles = new List<ResponsibleApiDTO>();
        }

        /// <summary>
        /// One responsible: the target is given by appointment or by org unit, and the deadline and
        /// priority are nullable.
        /// </summary>
        public class ResponsibleApiDTO
        {
            public AppointmentIdentifierApiDTO AppointmentId { get; set; }
            public OrgUnitIdentifierApiDTO OrgUnitId { get; set; }
            public DateTime? Deadline { get; set; }
            public string Comment { get; set; }
            public bool AllowImplement { get; set; }
            public bool AllowDelegateOnBehalfOfGranter { get; set; }
            public DocumentPriority? Priority { get; set; }

            /// <summary>
            /// Marked obsolete in favour of OrgUnitId but still present on each entry.
            /// </summary>
            [Obsolete("Используйте OrgUnitId")]
            public bool AllowAssignOneself { get; set; }
        }
    }
}
