namespace LansaNex
{
	/// <summary>
	/// Nine barcode symbologies, listed by name rather than by code value.
	/// </summary>
	public enum OptionCodeType
	{
		CODABAR=54,
		CODE_128=73,
		CODE_39=52,
		CODE_93=72,
		EAN_13=50,
		EAN_8=51,
		ITF=53,
		UPC_A=48,
		UPC_E=49
	}
}
