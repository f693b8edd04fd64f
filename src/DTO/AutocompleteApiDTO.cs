/*
 * Autocomplete request made of a search term, an internal-document flag and receiver department
 * ids; the constructor sets the id list to an empty list.
 */
using System;
using System.Collections.Generic;

namespace Demands.DTO
{
	public class AutocompleteApiDTO : ApiDTO
	{
		public string Term { get; set; }

		public bool IsInternalDocument { get; set; }

		public List<Guid> ReceiverDepartmentIds { get; set; }

		public AutocompleteApiDTO()
		{
			ReceiverDepartmentIds = new List<Guid>();
		}
	}
}
