/*
 * Base payload that each command type here extends: the target document, an optional profile id,
 * the delegation the command runs under, and a type tag.
 */
using System;

namespace Demands.DTO.Command
{
    public class DocumentCommandApiDTO : ApiDTO
    {
        public Guid DocumentId { get; set; }
        public Guid? ProfileId { get; set; }
        /// <summary>
        /// Computed from the runtime type and read-only, so for example a
        /// DeleteDocumentCommandApiDTO reports "DeleteDocumentCommandApiDTO".
        /// </summary>
        public string Type { get { return GetType().Name; } }

        public DocumentCommandDelegationApiDTO CommandDelegation { get; set; }
    }
}
