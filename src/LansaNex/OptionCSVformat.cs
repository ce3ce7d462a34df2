namespace LansaNex
{
	/// <summary>
	/// Yes or no codes for CSV format; Yes holds the lower value.
	/// </summary>
	public enum OptionCSVformat
	{
		No=88,
		Yes=67
	}
}
