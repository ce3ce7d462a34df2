namespace LansaNex
{
	/// <summary>
	/// Normal or low font codes for the EJ option.
	/// </summary>
	public enum OptionEJFontType
	{
		Low_Font=49,
		Normal_Font=48
	}
}
