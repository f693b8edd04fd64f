/*
 * Places a signature slot on a page by page number, rectangle position and size, and the page
 * dimensions.
 */
using System;

namespace Demands.DTO
{
	public class SignatureRegionApiDTO
	{
		public Guid SlotId { get; set; }

		public int PageNumber { get; set; }

		public double X { get; set; }

		public double Y { get; set; }

		public double Width { get; set; }

		public double Height { get; set; }

		public double PageWidth { get; set; }

		public double PageHeight { get; set; }
	}
}
