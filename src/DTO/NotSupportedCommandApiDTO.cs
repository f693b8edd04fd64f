/*
 * Command placeholder that keeps only the name of an unrecognised command type. The private
 * constructor forces creation through Create, and the name is read-only.
 */
using Demands.DTO.Command;

namespace Demands.DTO
{
	public class NotSupportedCommandApiDTO : DocumentCommandApiDTO
	{
		public string CommandTypeName { get; }

		public static NotSupportedCommandApiDTO Create(string typeName)
		{
			return new NotSupportedCommandApiDTO(typeName);
		}

		private NotSupportedCommandApiDTO(string commandTypeName)
		{
			CommandTypeName = commandTypeName;
		}
	}
}
