using System.ComponentModel.DataAnnotations;
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
    /// <summary>
    /// Лист согласования.
    /// </summary>
    public class CoordinationSlotApiDTO : SignatureSlotApiDTO
    {
        /// <summary>
        /// Автор.
        /// </summary>
        [Display(Name = "Инициатор")]
        public AppointmentApiDTO Sender { get; set; }
    }
}
