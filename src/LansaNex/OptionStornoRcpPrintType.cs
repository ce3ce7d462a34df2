namespace LansaNex
{
	/// <summary>
	/// Three storno receipt printing modes with integer codes.
	/// </summary>
	public enum OptionStornoRcpPrintType
	{
		Buffered_Printing=68,
		Postponed_Printing=66,
		Step_by_step_printing=64
	}
}
