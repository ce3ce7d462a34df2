namespace LansaNex
{
	/// <summary>
	/// Yes or no integer codes for the external display option.
	/// </summary>
	public enum OptionExternalDisplay
	{
		No=78,
		Yes=89
	}
}
