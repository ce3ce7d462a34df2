namespace LansaNex
{
	/// <summary>
	/// Four payment selectors with consecutive integer codes.
	/// </summary>
	public enum OptionNumber
	{
		Payment_1=49,
		Payment_2=50,
		Payment_3=51,
		Payment_4=52
	}
}
