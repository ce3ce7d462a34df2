namespace LansaNex
{
	/// <summary>
	/// Two barcode format choices, each tied to an integer code.
	/// </summary>
	public enum OptionBarcodeFormat
	{
		NNNNcWWWWW=48,
		NNNNNWWWWW=49
	}
}
