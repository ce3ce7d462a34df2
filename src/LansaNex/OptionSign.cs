namespace LansaNex
{
	/// <summary>
	/// Sale or correction sign, each with its integer code.
	/// </summary>
	public enum OptionSign
	{
		Correction=45,
		Sale=43
	}
}
