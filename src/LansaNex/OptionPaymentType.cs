namespace LansaNex
{
	/// <summary>
	/// Payments 0 through 11 with codes, listed by name, so not in value order.
	/// </summary>
	public enum OptionPaymentType
	{
		Payment_0=48,
		Payment_1=49,
		Payment_10=12337,
		Payment_11=12593,
		Payment_2=50,
		Payment_3=51,
		Payment_4=52,
		Payment_5=53,
		Payment_6=54,
		Payment_7=55,
		Payment_8=56,
		Payment_9=57
	}
}
