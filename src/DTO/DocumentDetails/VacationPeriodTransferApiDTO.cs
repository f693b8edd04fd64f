namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Описание перемещения исходного периода, одного из 4 периодов в новый при увольнении.
    /// </summary>
    public class VacationPeriodTransferApiDTO : ApiDTO
    {
        /// <summary>
        /// Перемещаемый период.
        /// </summary>
        public VacationPeriodApiDTO ExistingPeriod { get; set; }

        /// <summary>
        /// Новый период.
        /// </summary>
        public VacationPeriodApiDTO NewPeriod { get; set; }
    }
}
