using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Реквизиты формы документа "Заявка на приобретение мебели" для позиции мебели.
    /// </summary>
    public class FurnitureUnitApiDTO : ApiDTO
    {
        /// <summary>
        /// Мебель
        /// </summary>
        public FurniturePackageApiDTO Furniture { get; set; }

        /// <summary>
        /// Количество
        /// </summary>
        [Display(Name = "Количество")]
        public string FurnitureCount { get; set; }

        /// <summary>
        /// Причина получения
        /// </summary>
        [Display(Name = "Причина получения")]
        public FurnitureRequestReasons? RequestReason { get; set; }
    }
    
    /// <summary>
    /// Причина получения.
    /// </summary>
    public enum FurnitureRequestReasons
    {
        /// <summary>
        /// Поломка
        /// </summary>
        [Display(Name = "Поломка")]
        ReplaceBroken = 0,

        /// <summary>
        /// Вновь организуемое рабочее место
        /// </summary>
        [Display(Name = "Вновь организуемое рабочее место")]
        NewWorkSpace = 1
    }
}
