/*
 * Describes the delegation a command is executed under: the empowerment slot id, the granting
 * appointment, the receiving profile and the grant time.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.Command
{
    public class DocumentCommandDelegationApiDTO : ApiDTO
    {
        public Guid EmpowermentSlotId { get; set; }
        public AppointmentApiDTO Granter { get; set; }
        public ProfileApiDTO ReceiverProfile { get; set; }
        public DateTime GrantTime { get; set; }
    }
}
