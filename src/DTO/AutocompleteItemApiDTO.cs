/*
 * Generic autocomplete result that wraps a value with an availability flag and a comment.
 */
namespace Demands.DTO
{
	public class AutocompleteItemApiDTO<T> : ApiDTO
	{
		public T Value { get; set; }

		public bool IsAvailable { get; set; }

		public string Comment { get; set; }
	}
}
