/*
 * User profile with an id, a profile type, the appointment it acts through and the real employee
 * behind it.
 */
using System;

namespace Demands.DTO.Employee
{
	public class ProfileApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public ProfileType Type { get; set; }

		[Obsolete("Все профили на клиенте IsEnabled=true")]
		public bool IsEnabled { get; set; }

		public AppointmentApiDTO Appointment { get; set; }

		public EmployeeApiDTO RealEmployee { get; set; }
	}
}
