/*
 * Paged document search options, with a tab id, tokens and an optional priority. Skip and Count
 * page the results. The defaults are Skip 0, Count 20 and an empty token array, so a default
 * request covers the first 20 items.
 */
using System;

namespace Demands.DTO.Search
{
	public class DocumentSearchOptionsApiDTO
	{
		[Obsolete("Используйте токен DocumentUserStatus")]
		public DocumentListType? ListType { get; set; }

		public Guid? TabId { get; set; }

		public TokenApiDTO[] Tokens { get; set; }

		public int Skip { get; set; }

		public int Count { get; set; }

		public DocumentPriority? Priority { get; set; }

		public DocumentSearchOptionsApiDTO()
		{
			Count = 20;
			Tokens = Array.Empty<TokenApiDTO>();
		}
	}
}
