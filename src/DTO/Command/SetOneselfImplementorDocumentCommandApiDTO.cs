/*
 * Command with a comment and an optional deadline for setting oneself as implementor.
 */
namespace Demands.DTO.Command
{
    using System;

    public class SetOneselfImplementorDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public string Comment { get; set; }

        public DateTime? Deadline { get; set; }
    }
}
