namespace LansaNex
{
	/// <summary>
	/// Manual or automatic Z report type, each with its code.
	/// </summary>
	public enum OptionZReportType
	{
		Automatic=49,
		Manual=48
	}
}
