namespace Demands.DTO.Command
{
    /// <summary>
    /// Параметры команды на подтверждение подписания титула покупателя акцептованого ею УПД.
    /// </summary>
    public class ConfirmBuyerTitleSigningUniversalTransferDocumentCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public ConfirmBuyerTitleSigningUniversalTransferDocumentCommandApiDTO()
        {
        }
    }
}
