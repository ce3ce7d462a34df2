namespace LansaNex
{
	/// <summary>
	/// Fractions or whole numbers as choices; the two codes are not consecutive.
	/// </summary>
	public enum OptionDecimalPointPosition
	{
		Fractions=50,
		Whole_numbers=48
	}
}
