/*
 * Identifies an org unit by Guid or by external id. The explicit casts from Guid and Guid? fill
 * only Id and leave ExternalId null.
 */
using System;

namespace Demands.DTO.Employee
{
	public class OrgUnitIdentifierApiDTO : ApiDTO
	{
		public Guid? Id { get; set; }

		public string ExternalId { get; set; }

		public static explicit operator OrgUnitIdentifierApiDTO(Guid id)
		{
			return new OrgUnitIdentifierApiDTO { Id = id };
		}

		public static explicit operator OrgUnitIdentifierApiDTO(Guid? id)
		{
			return new OrgUnitIdentifierApiDTO { Id = id };
		}
	}
}
