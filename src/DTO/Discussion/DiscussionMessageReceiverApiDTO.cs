/*
 * Addresses a discussion message to everyone, to an org unit or to an employee; Type says how
 * ReceiverId is to be read, and the static members build each case.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.Discussion
{
    public class DiscussionMessageReceiverApiDTO : ApiDTO
    {
        /// <summary>
        /// Null for the All case, otherwise the org unit id or employee id that Type selects.
        /// </summary>
        public Guid? ReceiverId { get; set; }
        public DiscussionMessageReceiverType Type { get; set; }

        /// <summary>
        /// One shared instance is handed to every caller, so it must not be modified.
        /// </summary>
        public static readonly DiscussionMessageReceiverApiDTO All = new DiscussionMessageReceiverApiDTO
        {
            Type = DiscussionMessageReceiverType.All
        };

        /// <summary>
        /// Builds a fresh receiver for the given org unit id on each call.
        /// </summary>
        public static DiscussionMessageReceiverApiDTO OrgUnit(Guid orgUnitId)
        {
            return new DiscussionMessageReceiverApiDTO
            {
                ReceiverId = orgUnitId,
                Type = DiscussionMessageReceiverType.OrgUnit
            };
        }

        /// <summary>
        /// Builds a fresh receiver for the given employee id on each call.
        /// </summary>
        public static DiscussionMessageReceiverApiDTO Employee(Guid employeeId)
        {
            return new DiscussionMessageReceiverApiDTO
            {
                ReceiverId = employeeId,
                Type = DiscussionMessageReceiverType.Employee
            };
        }
    }
}
