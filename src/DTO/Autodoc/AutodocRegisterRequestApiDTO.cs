/*
 * Autodoc registration request that nests a typed correspondence Document instead of a JObject
 * payload. Raw and enriched data travel as JSON strings, alongside OCR provider, mode and model
 * version.
 */
namespace Demands.DTO.Autodoc
{
	public sealed class AutodocRegisterRequestApiDTO : ApiDTO
	{
		public string SourceSystem { get; set; }

		public string CorrelationId { get; set; }

		public string SourceMessageId { get; set; }

		public string SourceFileName { get; set; }

		public string SourceContentType { get; set; }

		public string SourceFileHash { get; set; }

		public AutodocIncomingCorrespondenceDocumentApiDTO Document { get; set; }

		/// <summary>
		/// Plain strings, so Json.NET does not parse their contents.
		/// </summary>
		public string RawDataJson { get; set; }

		public string EnrichedDataJson { get; set; }

		public string OcrProvider { get; set; }

		public string OcrMode { get; set; }

		public string OcrModelVersion { get; set; }
	}
}
