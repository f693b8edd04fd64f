/*
 * Search token with a numeric id, a definition, display text, an untyped value and a negation
 * flag.
 */
namespace Demands.DTO.Search
{
	public class TokenApiDTO : ApiDTO
	{
		public long Id { get; set; }

		[System.Obsolete("Используйте Definition")]
		public TokenIdentityApiDTO Identity { get; set; }

		public TokenDefinitionApiDTO Definition { get; set; }

		public string Text { get; set; }

		public object Value { get; set; }

		public bool IsNegative { get; set; }
	}
}
