/*
 * Command carrying the employee ids that should have access to the document.
 */
namespace Demands.DTO.Command
{
    using System;
    using System.Collections.Generic;

    public sealed class UpdateAccessDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Starts the list empty, so a body without the property yields no ids rather than null.
        /// </summary>
        public UpdateAccessDocumentCommandApiDTO()
        {
            this.AccessorsEmployeesIds = new List<Guid>();
        }

        public List<Guid> AccessorsEmployeesIds { get; set; }
    }
}
