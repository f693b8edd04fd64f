/*
 * Processing status of one document, with a computed readiness check.
 */
using System;

namespace Demands.DTO
{
	public sealed class DocumentProcessingStatusApiDTO
	{
		public Guid DocumentId { get; set; }

		public bool Exists { get; set; }

		public string Revision { get; set; }

		public string ProcessedRevision { get; set; }

		public string ProcessingState { get; set; }

		public string Error { get; set; }

		/// <summary>
		/// True only when the state is "ready", the document exists, and its non-empty Revision
		/// equals ProcessedRevision. For example, Revision "5" with ProcessedRevision "4" gives
		/// false.
		/// </summary>
		public bool Ready => ProcessingState == "ready" && Exists && !string.IsNullOrEmpty(Revision) && Revision == ProcessedRevision;
	}
}
