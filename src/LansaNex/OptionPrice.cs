namespace LansaNex
{
	/// <summary>
	/// Three price modes: programmed price only, free price, or limited.
	/// </summary>
	public enum OptionPrice
	{
		Free_price_is_disable_valid_only_programmed_price=48,
		Free_price_is_enable=49,
		Limited_price=50
	}
}
