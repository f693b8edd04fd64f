/*
 * Contractor record sent over the API, holding identifiers, names, two addresses, tax registration
 * codes, and contact and representative lists. Both lists start empty, so callers can add items
 * without a null check. The addresses have no default and may be null.
 */
using System;
using System.Collections.Generic;

namespace Demands.DTO
{
	public class ContractorApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		/// <summary>
		/// Nullable, unlike Id and ContractorGlobalId, so this id may be absent.
		/// </summary>
		public Guid? ModelId { get; set; }

		public string Name { get; set; }

		public DateTime? CreationDate { get; set; }

		public string ShortName { get; set; }

		public Guid ContractorGlobalId { get; set; }

		public bool IsNew { get; set; }

		public ContractorAddressApiDTO Address { get; set; }

		public ContractorAddressApiDTO PostAddress { get; set; }

		public string TaxpayerIdentificationNumber { get; set; }

		public string TaxRegistrationReasonCode { get; set; }

		public string PrimaryStateRegistrationNumber { get; set; }

		public List<ContractorContactApiDTO> Contacts { get; set; } = new List<ContractorContactApiDTO>();

		public List<ContractorRepresentativeApiDTO> Representatives { get; set; } = new List<ContractorRepresentativeApiDTO>();
	}
}
