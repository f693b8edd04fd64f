/*
 * Plain address record of string parts, used by ContractorApiDTO for both its address and its
 * postal address.
 */
namespace Demands.DTO
{
	public sealed class ContractorAddressApiDTO : ApiDTO
	{
		public string Country { get; set; }

		public string Region { get; set; }

		public string Locality { get; set; }

		public string Street { get; set; }

		public string House { get; set; }

		public string ZipCode { get; set; }
	}
}
