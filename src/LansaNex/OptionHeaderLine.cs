namespace LansaNex
{
	/// <summary>
	/// Seven header line selectors with consecutive integer codes.
	/// </summary>
	public enum OptionHeaderLine
	{
		Header_1=49,
		Header_2=50,
		Header_3=51,
		Header_4=52,
		Header_5=53,
		Header_6=54,
		Header_7=55
	}
}
