/*
 * Processing statistics for one target. It holds flags for disabled notifications and hooks, index
 * and checkpoint settings, the server version, job counters, delivery hosts, types and
 * per-document statuses. Unlike most types here, it does not derive from ApiDTO. Strings and lists
 * default to empty, and StoredDocuments is nullable so the count can be absent.
 */
using System;
using System.Collections.Generic;

namespace Demands.DTO
{
	public sealed class DocumentProcessingStatsApiDTO
	{
		public Guid TargetId { get; set; }

		public bool NotificationDisabled { get; set; }

		public bool WebHooksDisabled { get; set; }

		public bool DocumentStateHooksDisabled { get; set; }

		public bool DocumentChangedHooksDisabled { get; set; }

		public bool CheckpointsEnabled { get; set; }

		public bool IndexPatchingEnabled { get; set; }

		public bool IndexUpdatesSynchronous { get; set; }

		public string ServerVersion { get; set; } = "";

		public long? StoredDocuments { get; set; }

		public long ProcessingJobs { get; set; }

		public long FailedJobs { get; set; }

		public List<string> DeliveryHosts { get; set; } = new List<string>();

		public List<DocumentTypeApiDTO> Types { get; set; } = new List<DocumentTypeApiDTO>();

		public List<DocumentProcessingStatusApiDTO> Documents { get; set; } = new List<DocumentProcessingStatusApiDTO>();
	}
}
