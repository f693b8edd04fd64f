using System;
using System.Collections.Generic;
using Demands.DTO.DocumentDetails;

namespace Demands.DTO.Command
{
	/// <summary>
	/// Реквизиты команды обновления полей объекта УПД.
	/// </summary>
	public class UpdateUniversalTransferDocumentCommandApiDTO : DocumentCommandApiDTO
	{
		/// <summary>
		/// Файл содержимого документа.
		/// </summary>
		public Guid ContentAttachmentId { get; set; }

		/// <summary>
		/// Состояние подписания титула покупателя.
		/// </summary>
		public string BuyerTitleSigningState { get; set; }

		/// <summary>
		/// Приложения.
		/// </summary>
		public List<AttachmentApiDTO> Attachments { get; set; } = new List<AttachmentApiDTO>();
	}
}
