namespace LansaNex
{
	/// <summary>
	/// Three price modes, each also offered for a single transaction, as six codes.
	/// </summary>
	public enum OptionDepPrice
	{
		Free_price_disabled=48,
		Free_price_disabled_for_single_transaction=52,
		Free_price_enabled=49,
		Free_price_enabled_for_single_transaction=53,
		Limited_price=50,
		Limited_price_for_single_transaction=54
	}
}
