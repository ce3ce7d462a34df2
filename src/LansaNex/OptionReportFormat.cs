namespace LansaNex
{
	/// <summary>
	/// Brief or detailed EJ report format, each with its code.
	/// </summary>
	public enum OptionReportFormat
	{
		Brief_EJ=14410,
		Detailed_EJ=12362
	}
}
