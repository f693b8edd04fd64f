/*
 * Edit request that names an optional old contractor state id and a required new one.
 */
using System;

namespace Demands.DTO
{
	public class ContractorEditApiDTO : ApiDTO
	{
		public Guid? OldContractorStateId { get; set; }

		public Guid NewContractorStateId { get; set; }
	}
}
