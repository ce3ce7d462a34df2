namespace LansaNex
{
	/// <summary>
	/// Where reports go: printing, SD card or USB storage.
	/// </summary>
	public enum OptionReportStorage
	{
		Printing=12618,
		SD_card_storage=13386,
		USB_storage=12874
	}
}
