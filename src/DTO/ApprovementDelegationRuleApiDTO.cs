/*
 * Carries an approval delegation rule as two appointment identifiers and a flag for delegating on
 * behalf of the granter.
 */
using Demands.DTO.Employee;

namespace Demands.DTO
{
	public class ApprovementDelegationRuleApiDTO : ApiDTO
	{
		public AppointmentIdentifierApiDTO GranterAppointmentId { get; set; }

		public AppointmentIdentifierApiDTO AppointmentId { get; set; }

		public bool AllowDelegateOnBehalfOfGranter { get; set; }
	}
}
