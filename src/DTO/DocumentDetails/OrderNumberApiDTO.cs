using System;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Реквизиты активной формы документа для кадровика с датой регистрации приказа.
    /// </summary>
    public class OrderNumberApiDTO : ApiDTO
    {
        /// <summary>
        /// Номер приказа.
        /// </summary>
        [Display(Name = "Номер приказа")]
        public string Value { get; set; }

        /// <summary>
        /// Дата регистрации о назначении.
        /// </summary>
        [Display(Name = "Дата регистрации приказа")]
        public DateTime Date { get; set; }
    }
}
