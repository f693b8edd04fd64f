/*
 * Raw file bytes with the regions where signatures are placed; the regions default to an empty
 * array.
 */
using System;

namespace Demands.DTO
{
	public class DocumentFileApiDTO : ApiDTO
	{
		public byte[] Value { get; set; }

		public SignatureRegionApiDTO[] SignatureRegions { get; set; }

		public DocumentFileApiDTO()
		{
			SignatureRegions = Array.Empty<SignatureRegionApiDTO>();
		}
	}
}
