/*
 * Command replacing a scratch list's entries with the given scratches. Scratches starts empty, so
 * an omitted list gives none. Each entry holds its own id and an optional attachment id.
 */
namespace Demands.DTO.Command
{
    using System;
    using System.Collections.Generic;

    public class SetScratchListDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public SetScratchListDocumentCommandApiDTO()
        {
            this.Scratches = new List<ScratchApiDTO>();
        }

        public Guid ListId { get; set; }

        public List<ScratchApiDTO> Scratches { get; set; }

        public class ScratchApiDTO
        {
            public Guid Id { get; set; }

            public Guid? AttachmentId { get; set; }
        }
    }
}
