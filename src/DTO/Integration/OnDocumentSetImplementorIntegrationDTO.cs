using System;

namespace Demands.DTO.Integration
{
	/// <summary>
	/// Тип сообщения, передающий информацию об установке плательщика аванса в документе.
	/// </summary>
	public class OnDocumentSetImplementorIntegrationDTO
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
		/// Плательщик.
		/// </summary>
		public Guid ImplementorId { get; set; }
	}
}
