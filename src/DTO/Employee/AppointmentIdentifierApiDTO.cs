/*
 * Identifies an appointment either by Guid or by employee and org unit external ids. The explicit
 * casts from Guid and Guid? set only Id, so casting a null Guid? yields an object with every field
 * null.
 */
using System;

namespace Demands.DTO.Employee
{
	public class AppointmentIdentifierApiDTO : ApiDTO
	{
		public Guid? Id { get; set; }

		public string EmployeeExternalId { get; set; }

		public string OrgUnitExternalId { get; set; }

		public static explicit operator AppointmentIdentifierApiDTO(Guid id)
		{
			return new AppointmentIdentifierApiDTO { Id = id };
		}

		public static explicit operator AppointmentIdentifierApiDTO(Guid? id)
		{
			return new AppointmentIdentifierApiDTO { Id = id };
		}
	}
}
