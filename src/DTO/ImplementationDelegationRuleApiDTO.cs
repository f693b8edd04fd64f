/*
 * Implementation delegation rule. It names a granter appointment and targets given as appointment,
 * org unit and org group ids, plus the purpose strings it applies to and an on-behalf flag. All
 * lists start empty.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.Employee;

namespace Demands.DTO
{
	public class ImplementationDelegationRuleApiDTO : ApiDTO
	{
		public AppointmentIdentifierApiDTO GranterAppointmentId { get; set; }

		public List<Guid> AppointmentsIds { get; set; } = new List<Guid>();

		public List<Guid> OrgUnitsIds { get; set; } = new List<Guid>();

		public List<Guid> OrgGroupsIds { get; set; } = new List<Guid>();

		public List<string> ApplicableToPurposes { get; set; } = new List<string>();

		public bool AllowDelegateOnBehalfOfGranter { get; set; }
	}
}
