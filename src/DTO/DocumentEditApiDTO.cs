/*
 * Edit request holding an untyped command list, which is empty on construction.
 */
using System.Collections.Generic;

namespace Demands.DTO
{
	public class DocumentEditApiDTO : ApiDTO
	{
		public List<object> Commands { get; set; }

		public DocumentEditApiDTO()
		{
			Commands = new List<object>();
		}
	}
}
