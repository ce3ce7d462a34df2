namespace LansaNex
{
	/// <summary>
	/// Three printing modes for invoice credit notes, with integer codes.
	/// </summary>
	public enum OptionInvoiceCreditNotePrintType
	{
		Buffered_Printing=69,
		Postponed_Printing=67,
		Step_by_step_printing=65
	}
}
