namespace LansaNex
{
	/// <summary>
	/// Three fiscal receipt printing modes: step by step, postponed, buffered.
	/// </summary>
	public enum OptionFiscalRcpPrintType
	{
		Buffered_printing=52,
		Postponed_printing=50,
		Step_by_step_printing=48
	}
}
