namespace Demands.DTO.Integration
{
	/// <summary>
	/// Тип сообщения, передающий информацию о смене статуса процедуры закупки.
	/// </summary>
	public class OnPurchasingProcedureChangeStateIntegrationDTO : OnDocumentChangeStateIntegrationDTO
	{
		/// <summary>
		/// Признак открытости закупки.
		/// </summary>
		public bool? IsPublicPurchase { get; set; }
	}
}
