using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Данные отчета о движении материалов для связанных документов
    /// </summary>
    public class MaterialReportMemoApiDTO : ApiDTO
    {
        /// <summary>
        /// Номер
        /// </summary>
        [Display(Name="Номер")]
        public string Number { get; set; }

        /// <summary>
        /// Ссылка
        /// </summary>
        [Display(Name="Ссылка")]
        public string Link { get; set; }
    }
}
