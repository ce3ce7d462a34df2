namespace LansaNex
{
	/// <summary>
	/// Report destination codes: PC, SD card or USB flash drive.
	/// </summary>
	public enum OptionStorageReport
	{
		To_PC=12394,
		To_SD_card=13418,
		To_USB_Flash_Drive=12906
	}
}
