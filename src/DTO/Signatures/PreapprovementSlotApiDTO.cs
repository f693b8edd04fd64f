/*
 * Preapproval slot with an id, state and comment; unlike the other slots, it does not extend
 * SignatureSlotApiDTO.
 */
using System;

namespace Demands.DTO.Signatures
{
	public class PreapprovementSlotApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public PreapprovementState PreapprovementState { get; set; }

		public string Comment { get; set; }
	}
}
