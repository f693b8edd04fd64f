using System;

namespace Demands.DTO.Command.JobApplication
{
    /// <summary>
    /// Реквизиты команды "Установить дату приема на работу"
    /// </summary>
    public class SetEmploymentDateJobApplicationCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Дата приема на работу
        /// </summary>
        public DateTime? EmploymentDate { get; set; }
    }
}
