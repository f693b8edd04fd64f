/*
 * Command payload carrying the edited comment for a given acquaintance slot.
 */
using Demands.DTO.Signatures;

namespace Demands.DTO.Command
{
	public class EditAcquaintanceCommentDocumentCommandApiDTO:DocumentCommandApiDTO
	{
		public AcquaintanceSlotApiDTO Slot { get; set; }
		public string Comment { get; set; }
	}
}
