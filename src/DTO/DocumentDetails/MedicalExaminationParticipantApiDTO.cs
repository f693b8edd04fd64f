using System;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Реквизиты формы документа "Реестр на прохождение диспансеризации" для строки реестра
    /// </summary>
    public class MedicalExaminationParticipantApiDTO : ApiDTO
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
        /// Полис ОМС
        /// </summary>
        [Display(Name = "Полис ОМС")]
        public string PolisOMS { get; set; }

        /// <summary>
        /// Дата последней флюорографии
        /// </summary>
        [Display(Name = "Дата последней флюорографии")]
        public DateTime? LastFluorographyDate { get; set; }
    }
}
