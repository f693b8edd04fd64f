using System;

namespace Demands.DTO.Integration
{
	/// <summary>
	/// Тип сообщения, передающий информацию о смене статуса документа.
	/// </summary>
	public class OnDocumentChangeStateIntegrationDTO
	{
		/// <summary>
		/// Идентификатор процедуры закупки.
		/// </summary>
		public Guid DocumentId { get; set; }

		/// <summary>
		/// Тип документа.
		/// </summary>
		/// <remarks>В QDP33 DocumentType = QuickDemandsService2.core.doc_type.Id</remarks>
		public Guid DocumentTypeId { get; set; }

		/// <summary>
		/// Номер документа на стороне Заявки.
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Дата и время создания документа.
		/// </summary>
		public DateTime CreateTime { get; set; }

		/// <summary>
		/// Статус документа.
		/// </summary>
		public string State { get; set; }

		/// <summary>
		/// Комментарий.
		/// </summary>
		public string Comment { get; set; }

		/// <summary>
		/// Дата и время смены статуса.
		/// </summary>
		public DateTime Time { get; set; }
	}
}
