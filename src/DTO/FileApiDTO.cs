/*
 * Named byte content; the only constructor requires both the name and the bytes.
 */
namespace Demands.DTO
{
	public class FileApiDTO
	{
		public byte[] Value { get; set; }

		public string Name { get; set; }

		public FileApiDTO(string name, byte[] value)
		{
			Name = name;
			Value = value;
		}
	}
}
