/*
 * Acquaintance distribution, split into appointments and org units; both lists start empty rather
 * than null.
 */
using System.Collections.Generic;
using Demands.DTO.Employee;

namespace Demands.DTO.DocumentDetails
{
	public class AcquaintanceDistributionApiDTO : ApiDTO
	{
		public List<AppointmentApiDTO> Appointments { get; set; } = new List<AppointmentApiDTO>();

		public List<OrgUnitApiDTO> OrgUnits { get; set; } = new List<OrgUnitApiDTO>();
	}
}
