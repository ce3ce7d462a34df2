namespace LansaNex
{
	/// <summary>
	/// Active or inactive single transaction codes; inactive is the default.
	/// </summary>
	public enum OptionSingleTransaction
	{
		Active_Single_transaction_in_receipt=49,
		Inactive_default_value=48
	}
}
