/*
 * Search token definition; ToString gives Name(DisplayName), for example "author(Author)".
 */
namespace Demands.DTO.Search
{
	public class TokenDefinitionApiDTO : ApiDTO
	{
		public string Name { get; set; }

		public string DisplayName { get; set; }

		public string Description { get; set; }

		public override string ToString()
		{
			return Name + "(" + DisplayName + ")";
		}
	}
}
