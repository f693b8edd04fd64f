using System;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Реквизиты формы документа "Реестр на прохождение вакцинации" для строки реестра
    /// </summary>
    public class VaccinationParticipantApiDTO : ApiDTO
    {
        /// <summary>
        /// Назначение
        /// </summary>
        public Guid AppointmentId { get; set; }

        /// <summary>
        /// Контактный телефон
        /// </summary>
        [Display(Name = "Контактный телефон")]
        public string ContactPhoneNumber { get; set; }

        /// <summary>
        /// Наименование препарата
        /// </summary>
        [Display(Name = "Наименование препарата")]
        public string Vaccine { get; set; }

        /// <summary>
        /// Ревакцинация
        /// </summary>
        [Display(Name = "Ревакцинация")]
        public bool IsRevaccination { get; set; }
    }
}
