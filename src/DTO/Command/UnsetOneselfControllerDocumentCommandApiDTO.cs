/*
 * Command with seat id, optional task id and comment for unsetting oneself as controller.
 */
namespace Demands.DTO.Command
{
    using System;

    public class UnsetOneselfControllerDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public Guid? TaskId { get; set; }

        public Guid SeatId { get; set; }

        public string Comment { get; set; }
    }
}
