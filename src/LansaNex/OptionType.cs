namespace LansaNex
{
	/// <summary>
	/// Three choices: over transaction sum, over subtotal, or device defined.
	/// </summary>
	public enum OptionType
	{
		Defined_from_the_device=50,
		Over_subtotal=49,
		Over_transaction_sum=48
	}
}
