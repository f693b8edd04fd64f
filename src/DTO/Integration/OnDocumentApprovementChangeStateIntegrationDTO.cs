using System;

namespace Demands.DTO.Integration
{
	/// <summary>
	/// Тип сообщения, передающий информацию о смене статуса документа.
	/// </summary>
	public class OnDocumentApprovementChangeStateIntegrationDTO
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
		/// Должностное лицо, согласовавшее документ.
		/// </summary>
		public Guid SlotOwnerAppointmentId { get; set; }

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
