/*
 * An employee's appointment, with its identifier, post names, a main-appointment flag, its org
 * unit and the employee.
 */
namespace Demands.DTO.Employee
{
	public class AppointmentApiDTO : ApiDTO
	{
		public AppointmentIdentifierApiDTO AppointmentId { get; set; }

		public string PostName { get; set; }

		public string FullPostName { get; set; }

		public bool IsMain { get; set; }

		public OrgUnitApiDTO OrgUnit { get; set; }

		public EmployeeApiDTO Employee { get; set; }
	}
}
