/*
 * A signature made at a given time by a signer profile, with a comment.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public class SignatureApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public DateTime Time { get; set; }

		public ProfileApiDTO SignerProfile { get; set; }

		public string Comment { get; set; }
	}
}
