using System;

namespace Demands.DTO.Integration
{
    /// <summary>
    ///     Документ ДТОЭП на завершение подписания
    /// </summary>
    public class OnUniversalTransferDocumentDigitalSignatureIntegrationDTO
    {
        /// <summary>
        ///     Идентификатор электронного документа
        /// </summary>
        public Guid DocumentId { get; set; }

        /// <summary>
        ///     Номер документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        ///     Дата документа
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        ///     Идентификатор созданного документа в документообороте поставщика
        /// </summary>
        public string IntegrationDocumentId { get; set; }

        /// <summary>
        /// Повторяющиеся элементы ЭЦП (двухочередная ЭЦП)
        /// </summary>
        public byte[] Signature { get; set; }
    }
}
