/*
 * Bundles a document with what is returned alongside it: approval slots split into inner, outer,
 * ratifier and receiver, acquaintance and implementation slots, implementation tasks, scratch
 * lists, a note sticker and a loosely typed list of commands.
 */
using System.Collections.Generic;
using Demands.DTO.Signatures;

namespace Demands.DTO.DocumentDetails
{
    public class DocumentDetailsApiDTO : ApiDTO
    {
        public DocumentApiDTO Document { get; set; }
        public List<ApprovementSlotApiDTO> InnerApprovement { get; set; }
        public List<ApprovementSlotApiDTO> OuterApprovement { get; set; }
        /// <summary>
        /// The ratifier has a single slot rather than a list.
        /// </summary>
        public ApprovementSlotApiDTO RatifierApprovement { get; set; }
        public List<ApprovementSlotApiDTO> ReceiverApprovement { get; set; }
        public List<AcquaintanceSlotApiDTO> Acquaintance { get; set; }
        public List<ImplementationSlotApiDTO> Implementation { get; set; }
        public List<ImplementationTaskApiDTO> ImplementationTasks { get; set; }
        public List<ScratchListApiDTO> Scratches { get; set; }
        public NoteStickerApiDTO NoteSticker { get; set; }
        /// <summary>
        /// Held as object so that entries of different command types can share one list.
        /// </summary>
        public List<object> Commands { get; set; }

        /// <summary>
        /// Every list is created empty, while Document, RatifierApprovement and NoteSticker are
        /// left null.
        /// </summary>
        public DocumentDetailsApiDTO()
        {
            InnerApprovement = new List<ApprovementSlotApiDTO>();
            OuterApprovement = new List<ApprovementSlotApiDTO>();
            ReceiverApprovement = new List<ApprovementSlotApiDTO>();
            Acquaintance = new List<AcquaintanceSlotApiDTO>();
            Implementation = new List<ImplementationSlotApiDTO>();
            ImplementationTasks = new List<ImplementationTaskApiDTO>();
            Scratches = new List<ScratchListApiDTO>();
            Commands = new List<object>();
        }
    }
}
