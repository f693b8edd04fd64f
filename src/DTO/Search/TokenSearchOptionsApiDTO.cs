/*
 * Token lookup request with a search term and the tokens already selected, which are empty by
 * default.
 */
using System;

namespace Demands.DTO.Search
{
	public class TokenSearchOptionsApiDTO : ApiDTO
	{
		public string Term { get; set; }

		public TokenApiDTO[] SelectedTokens { get; set; }

		public TokenSearchOptionsApiDTO()
		{
			SelectedTokens = Array.Empty<TokenApiDTO>();
		}
	}
}
