using System;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Данные о родственнике работника с детализацией компенсаций
    /// </summary>
    public class EmployeeFamilyMemberApiDTO : ApiDTO
    {
        /// <summary>
        /// Флаг работает ли родственник в данных заявках
        /// </summary>
        public bool IsEmployee { get; set; }

        /// <summary>
        /// ФИО
        /// </summary>
        [Display(Name = "ФИО")]
        public string FullName { get; set; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        [Display(Name = "Дата рождения")]
        public DateTime BirthDate { get; set; }

        /// <summary>
        /// Степень родства
        /// </summary>
        public KinshipDegree KinshipDegree { get; set; }

        /// <summary>
        /// Идентификатор назначения в строковом представлении для поиска в БД
        /// </summary>
        /// <remarks>
        /// IsEmployee == true
        /// </remarks>
        [Display(Name = "Назначение")]
        public string AppointmentIdString { get; set; }

        /// <summary>
        /// Флаг является ли родственник пенсионером
        /// </summary>
        [Display(Name = "Является пенсионером")]
        public bool IsPensioner { get; set; }

        /// <summary>
        /// Флаг является ли родственник государственным наградником
        /// </summary>
        [Display(Name = "Является государственным наградником")]
        public bool IsStateAwarded { get; set; }

        /// <summary>
        /// Флаг проходил ли родственник лечение ранее
        /// </summary>
        [Display(Name = "Не проходил лечение в медицинском учреждении")]
        public bool WasntTreated { get; set; }

        /// <summary>
        /// Флаг является ли родственник донором
        /// </summary>
        [Display(Name = "Является донором")]
        public bool IsDonor { get; set; }

        /// <summary>
        /// Флаг является ли родственник тремя или более детьми
        /// </summary>
        [Display(Name = "Имеет трех и более детей")]
        public bool IsThreeChildrenOrMore { get; set; }

        /// <summary>
        /// Номер телефона
        /// </summary>
        [Display(Name = "Служебный телефон")]
        public string PhoneNumber { get; set; }
    }
}
