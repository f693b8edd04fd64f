using System;

namespace Demands.DTO.Command
{
    /// <summary>
    /// Реквизиты команды регистрация события выдачи корреспонденции.
    /// </summary>
    public class RegisterIssueCorrespondenceCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Сотрудник.
        /// </summary>
        public Guid? HolderAppointmentId { get; set; }
    }
}
