namespace LansaNex
{
	/// <summary>
	/// Yes or no codes for whether a receipt is open.
	/// </summary>
	public enum OptionIsReceiptOpened
	{
		No=48,
		Yes=49
	}
}
