namespace LansaNex
{
	/// <summary>
	/// Three invoice printing modes: step by step, postponed, buffered.
	/// </summary>
	public enum OptionInvoicePrintType
	{
		Buffered_Printing=53,
		Postponed_Printing=51,
		Step_by_step_printing=49
	}
}
