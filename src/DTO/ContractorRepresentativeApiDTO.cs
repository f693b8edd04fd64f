/*
 * Contractor representative with name parts, post, a nullable gender and a contact list that
 * starts empty. It reuses the contact type of ContractorApiDTO.
 */
using System.Collections.Generic;
using Demands.DTO.Employee;

namespace Demands.DTO
{
	public sealed class ContractorRepresentativeApiDTO : ApiDTO
	{
		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string MiddleName { get; set; }

		public string Post { get; set; }

		public Gender? Gender { get; set; }

		public List<ContractorContactApiDTO> Contacts { get; set; } = new List<ContractorContactApiDTO>();
	}
}
