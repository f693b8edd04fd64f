/*
 * Count query filter with an optional tab id and search tokens, which default to an empty array.
 */
using System;

namespace Demands.DTO.Search
{
	public class DocumentCountOptionsApiDTO
	{
		public Guid? TabId { get; set; }

		public TokenApiDTO[] Tokens { get; set; }

		public DocumentCountOptionsApiDTO()
		{
			Tokens = Array.Empty<TokenApiDTO>();
		}
	}
}
