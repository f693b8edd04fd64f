/*
 * Command payload in which the caller takes responsibility for an implementation slot under a
 * granter delegation, with a comment and a nullable deadline.
 */
using System;
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
	public class SetOneselfResponsibleDemandCommandApiDTO: DocumentCommandApiDTO
	{
		public ImplementationSlotApiDTO Slot { get; set; }
		public ImplementationDelegationApiDTO GranterDelegation { get; set; }
		public string Comment { get; set; }
		public DateTime? Deadline { get; set; }
	}
}
