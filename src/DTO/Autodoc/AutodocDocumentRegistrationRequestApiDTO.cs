/*
 * Request body for an Autodoc document registration. It carries the pipeline key, the source
 * system and message id, and correlation and trace ids. It also holds the processing run id, an
 * optional recognition task id, source file name, content type and hash, a schema version and a
 * free-form JSON payload.
 */
namespace Demands.DTO.Autodoc
{
    using Newtonsoft.Json.Linq;
    using System;

    public sealed class AutodocDocumentRegistrationRequestApiDTO : ApiDTO
    {
        public string PipelineKey { get; set; }

        public string SourceSystem { get; set; }

        public string SourceMessageId { get; set; }

        public string CorrelationId { get; set; }

        public string TraceId { get; set; }

        public Guid AutodocProcessingId { get; set; }

        public Guid? RecognitionTaskId { get; set; }

        public string SourceFileName { get; set; }

        public string SourceContentType { get; set; }

        public string SourceFileHash { get; set; }

        /// <summary>
        /// Defaults to 1 when the sender omits the property.
        /// </summary>
        public int SchemaVersion { get; set; } = 1;

        /// <summary>
        /// Held as a raw JObject, so its shape is not checked during deserialization.
        /// </summary>
        public JObject Payload { get; set; }
    }
}
