namespace LansaNex
{
	/// <summary>
	/// Two automatic Z report choices, generate or print, with codes.
	/// </summary>
	public enum OptionDailyReport
	{
		Generate_automatic_Z_report=48,
		Print_automatic_Z_report=49
	}
}
