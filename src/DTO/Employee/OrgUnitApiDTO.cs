/*
 * Org unit view made of its identifier plus full name, short name and boss name.
 */
namespace Demands.DTO.Employee
{
	public class OrgUnitApiDTO : ApiDTO
	{
		public OrgUnitIdentifierApiDTO OrgUnit { get; set; }

		public string Name { get; set; }

		public string ShortName { get; set; }

		public string BossName { get; set; }
	}
}
