namespace LansaNex
{
	/// <summary>
	/// Four UIC kinds, each with its own consecutive integer code.
	/// </summary>
	public enum OptionUICType
	{
		Bulstat=48,
		EGN=49,
		Foreigner_Number=50,
		NRA_Official_Number=51
	}
}
