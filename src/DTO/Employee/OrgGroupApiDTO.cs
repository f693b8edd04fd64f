/*
 * Org group with an optional id, a name and a description that defaults to empty.
 */
using System;

namespace Demands.DTO.Employee
{
	public class OrgGroupApiDTO : ApiDTO
	{
		public Guid? Id { get; set; }

		public string Name { get; set; }

		public string Description { get; set; } = string.Empty;
	}
}
