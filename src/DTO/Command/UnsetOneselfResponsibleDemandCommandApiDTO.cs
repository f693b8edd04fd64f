/*
 * Command payload undoing self-assigned responsibility on an implementation slot, with the granter
 * delegation and a comment.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
	public class UnsetOneselfResponsibleDemandCommandApiDTO: DocumentCommandApiDTO
	{
		public ImplementationSlotApiDTO Slot { get; set; }
		public ImplementationDelegationApiDTO GranterDelegation { get; set; }
		public string Comment { get; set; }
	}
}
