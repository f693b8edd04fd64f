/*
 * Approver of a wet signature, given as an organization, a post and name parts.
 */
namespace Demands.DTO
{
	public sealed class WetSignatureApproverApiDTO : ApiDTO
	{
		public string Organization { get; set; }

		public string Post { get; set; }

		public string FirstName { get; set; }

		public string MiddleName { get; set; }

		public string LastName { get; set; }
	}
}
