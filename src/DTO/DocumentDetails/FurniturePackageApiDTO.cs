/*
 * Holds a furniture item's name and size, each with its display label.
 */
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    public class FurniturePackageApiDTO : ApiDTO
    {
        [Display(Name = "Название мебели")]
        public string FurnitureName { get; set; }

        [Display(Name = "Габарит")]
        public string FurnitureSize { get; set; }
    }
}
