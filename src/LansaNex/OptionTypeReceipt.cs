namespace LansaNex
{
	/// <summary>
	/// Eight receipt type codes, pairing sales, invoice, credit note and storno receipts with
	/// step-by-step or postponed printing.
	/// </summary>
	public enum OptionTypeReceipt
	{
		Invoice_Credit_note_receipt_Postponed_Printing=55,
		Invoice_Credit_note_receipt_printing_step_by_step=53,
		Invoice_sales_receipt_Postponed_Printing=51,
		Invoice_sales_receipt_printing_step_by_step=49,
		Sales_receipt_Postponed_Printing=50,
		Sales_receipt_printing_step_by_step=48,
		Storno_receipt_Postponed_Printing=54,
		Storno_receipt_printing_step_by_step=52
	}
}
