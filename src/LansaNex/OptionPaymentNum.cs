namespace LansaNex
{
	/// <summary>
	/// Integer codes selecting payments 9, 10 and 11.
	/// </summary>
	public enum OptionPaymentNum
	{
		Payment_10=12337,
		Payment_11=12593,
		Payment_9=57
	}
}
