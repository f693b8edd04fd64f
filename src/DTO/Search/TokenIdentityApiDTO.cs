/*
 * Token identity given by string id and name, marked obsolete in favour of TokenDefinitionApiDTO.
 */
using System;

namespace Demands.DTO.Search
{
	[Obsolete("Используйте TokenDefinitionApiDTO")]
	public class TokenIdentityApiDTO : ApiDTO
	{
		public string Id { get; set; }

		public string Name { get; set; }
	}
}
