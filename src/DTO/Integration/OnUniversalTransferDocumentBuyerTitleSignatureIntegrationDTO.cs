using System;

namespace Demands.DTO.Integration
{
    /// <summary>
    /// Тип сообщения, передающий информацию о подписании акцептованного покупателем титула УПД.
    /// </summary>
    public class OnUniversalTransferDocumentBuyerTitleSignatureIntegrationDTO
    {
        /// <summary>
        /// Идентификатор документа на стороне Заявки.
        /// </summary>
        public Guid DocumentId { get; set; }

        /// <summary>
        /// Номер документа на стороне Заявки.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата и время.
        /// </summary>
        /// <remarks>На этом этапе ЭЦП покупателя еще нет. Подписание титула производится после данного метода.</remarks>
        public DateTime Time { get; set; }

        /// <summary>
        /// Идентификатор УПД на стороне ФЭД.
        /// </summary>
        /// <remarks>При создании УПД на стороне ФЭД в интеграционном сообщении с данными о создании УПД FEDocumentID является идентификатором.</remarks>
        public string IntegrationDocumentId { get; set; }
        
        /// <summary>
        /// Подпись титула покупателя, закодированная в Base64.
        /// </summary>
        public byte[] BuyerTitleSignature { get; set; }
        
        /// <summary>
        /// Титул покупателя.
        /// </summary>
        public byte[] BuyerTitle { get; set; }

        /// <summary>
        /// Идентификатор файла титула покупателя.
        /// </summary>
        public Guid BuyerTitleAttachmentId { get; set; }

        /// <summary>
        /// Подпись квитанция.
        /// </summary>
        /// <remarks>Если идентификатор квитанции заполнен, то поле обязательно.</remarks>
        public byte[] ReceiptSignature { get; set; }

        /// <summary>
        /// Квитанция.
        /// </summary>
        /// <remarks>Если идентификатор квитанции заполнен, то поле обязательно.</remarks>
        public byte[] Receipt { get; set; }

        /// <summary>
        /// Файл квитанции.
        /// </summary>
        /// <remarks>Если идентификатор файла квитанции заполнен, то файл и подпись квитанции обязательны.</remarks>
        public Guid ReceiptAttachmentId { get; set; }
    }
}
