/*
 * A contact entry, given as a free-form type string and its value.
 */
namespace Demands.DTO
{
	public sealed class ContractorContactApiDTO : ApiDTO
	{
		public string Type { get; set; }

		public string Value { get; set; }
	}
}
