using System;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Реквизиты формы документа "Заявление на санаторно-курортное лечение" для вида.
    /// </summary>
    public class SanatoriumPackageApiDTO : ApiDTO
    {
        /// <summary>
        /// Санаторий
        /// </summary>
        [Display(Name = "Санаторий")]
        public string Sanatorium { get; set; }

        /// <summary>
        /// Планируемая дата заезда
        /// </summary>
        [Display(Name = "Планируемая дата заезда")]
        public DateTime CheckInDate { get; set; }

        /// <summary>
        /// Планируемая дата окончания
        /// </summary>
        [Display(Name = "Планируемая дата окончания")]
        public DateTime CheckOutDate { get; set; }
    }
}
