/*
 * Command setting controllers for a seat, optionally scoped to a task. Controllers starts empty,
 * so an omitted list gives none. Each controller is wrapped as an object holding an
 * AppointmentIdentifierApiDTO.
 */
namespace Demands.DTO.Command
{
    using DTO.Employee;
    using System;
    using System.Collections.Generic;

    public class SetControllersDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        public SetControllersDocumentCommandApiDTO()
        {
            this.Controllers = new List<ControllerApiDTO>();
        }

        public Guid? TaskId { get; set; }

        public Guid SeatId { get; set; }

        public List<ControllerApiDTO> Controllers { get; set; }

        /// <summary>
        /// Nested plain class, not a DocumentCommandApiDTO subclass, so the registry never picks it
        /// as a command.
        /// </summary>
        public class ControllerApiDTO
        {
            public AppointmentIdentifierApiDTO AppointmentId { get; set; }
        }
    }
}
