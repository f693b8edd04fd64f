using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Данные отчета о движении материалов для строки таблицы
    /// </summary>
    public class MaterialReportLineApiDTO : ApiDTO
    {
        /// <summary>
        /// Номер номенклатуры
        /// </summary>
        [Display(Name="N номенклатуры")]
        public string NNumber { get; set; }

        /// <summary>
        /// Наименование номенклатуры
        /// </summary>
        [Display(Name="Наименование номенклатуры")]
        public string NName { get; set; }

        /// <summary>
        /// Единица измерения
        /// </summary>
        [Display(Name="Единица измерения")]
        public string MeasureUnit { get; set; }

        /// <summary>
        /// Количество
        /// </summary>
        [Display(Name="Количество")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Номер заявки
        /// </summary>
        [Display(Name="Номер заявки")]
        public string RequirementNumber { get; set; }

        /// <summary>
        /// Сумма затрат
        /// </summary>
        [Display(Name="Сумма затрат")]
        public decimal? Summ { get; set; }

        /// <summary>
        /// Шифр
        /// </summary>
        [Display(Name="Шифр")]
        public string Product { get; set; }

        /// <summary>
        /// Склад
        /// </summary>
        [Display(Name = "Склад")]
        public string Store { get; set; }

        /// <summary>
        /// Связанные документы
        /// </summary>
        public List<MaterialReportMemoApiDTO> Memos { get; set; } =  new List<MaterialReportMemoApiDTO>();
    }
}
