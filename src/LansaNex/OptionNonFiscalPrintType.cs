namespace LansaNex
{
	/// <summary>
	/// Step by step or postponed printing codes for non-fiscal receipts.
	/// </summary>
	public enum OptionNonFiscalPrintType
	{
		Postponed_Printing=49,
		Step_by_step_printing=48
	}
}
