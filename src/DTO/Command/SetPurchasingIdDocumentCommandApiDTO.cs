namespace Demands.DTO.Command
{
	/// <summary>
	/// Параметры команды на установку номера закупки документа.
	/// </summary>
	public class SetPurchasingIdDocumentCommandApiDTO : DocumentCommandApiDTO
	{
		/// <summary>
		/// Номер закупки.
		/// </summary>
		public string PurchasingId { get; set; }
	}
}
