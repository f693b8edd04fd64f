namespace Demands.DTO.Command
{
	/// <summary>
	/// Параметры команды на установку признака открытости на процедуру закупки.
	/// </summary>
	public class SetIsPublicPurchasePurchasingProcedureCommandApiDTO : DocumentCommandApiDTO
	{
		/// <summary>
		/// Признак открытости закупки.
		/// </summary>
		public bool IsPublicPurchase { get; set; }
	}
}
