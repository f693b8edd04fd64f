using Demands.DTO.Employee;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Реквизиты формы документа "Анкета кандидата" для страницы кандидата
    /// </summary>
    public class JobApplicantApiDTO : ApiDTO
    {
        /// <summary>
        /// ФИО кандидата
        /// </summary>
        [Display(Name = "ФИО")]
        public string FullName { get; set; }

        /// <summary>
        /// Дата рождения кандидата
        /// </summary>
        [Display(Name = "Дата рождения")]
        public DateTime? BirthDate { get; set; }
        
        /// <summary>
        /// Место проживания кандидата
        /// </summary>
        [Display(Name = "Место проживания")]
        public string PlaceOfResidence { get; set; }

        /// <summary>
        /// Телефон кандидата
        /// </summary>
        [Display(Name = "Телефон")]
        public string Phone { get; set; }

        /// <summary>
        /// Приложение Анкеты
        /// </summary>
        public List<AttachmentApiDTO> QuestionnaireAttachments { get; set; } = new List<AttachmentApiDTO>();
       
        /// <summary>
        /// Приложение Трудовая книжка
        /// </summary>
        public List<AttachmentApiDTO> EmploymentRecordBookAttachments { get; set; } = new List<AttachmentApiDTO>();
        
        /// <summary>
        /// Приложение Удостоверение личности (Паспорт)
        /// </summary>
        public List<AttachmentApiDTO> PassportAttachments { get; set; } = new List<AttachmentApiDTO>();

        /// <summary>
        /// Приложение Документ о получении образования
        /// </summary>
        public List<AttachmentApiDTO> EducationAttachments { get; set; } = new List<AttachmentApiDTO>();
        
        /// <summary>
        /// Документы воинского учета
        /// </summary>
        public List<AttachmentApiDTO> MilitaryTicketAttachments { get; set; } = new List<AttachmentApiDTO>();
        
        /// <summary>
        /// Декларация о намерении осуществлять в течение года после увольнения трудовую деятельность в нашем ДО или другой дирекции
        /// </summary>
        public List<AttachmentApiDTO> AntiCorruptionDeclarationAttachments { get; set; } = new List<AttachmentApiDTO>();
        
        /// <summary>
        /// Приложение об отсутствии конфликта интересов
        /// </summary>
        public List<AttachmentApiDTO> NoConflictOfInterestAttachments { get; set; } = new List<AttachmentApiDTO>();
        
        /// <summary>
        /// Другое
        /// </summary>
        public List<AttachmentApiDTO> OtherAttachments { get; set; } = new List<AttachmentApiDTO>();
    }
}
