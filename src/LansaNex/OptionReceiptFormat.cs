namespace LansaNex
{
	/// <summary>
	/// Brief or detailed receipt format, each with its integer code.
	/// </summary>
	public enum OptionReceiptFormat
	{
		Brief=48,
		Detailed=49
	}
}
