namespace LansaNex
{
	/// <summary>
	/// Three stock quantity modes: unmonitored, negative disabled, negative enabled.
	/// </summary>
	public enum OptionQuantityType
	{
		Availability_of_PLU_stock_is_not_monitored=48,
		Disable_negative_quantity=49,
		Enable_negative_quantity=50
	}
}
