namespace LansaNex
{
	/// <summary>
	/// Five kinds of last receipt, listed by name, not code.
	/// </summary>
	public enum OptionLastReceiptType
	{
		Invoice_Credit_note=53,
		Invoice_sales_receipt=49,
		Non_fiscal_receipt=50,
		Sales_receipt_printing=48,
		Storno_receipt=52
	}
}
