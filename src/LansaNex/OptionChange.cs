namespace LansaNex
{
	/// <summary>
	/// Whether a payment gives change or not, as integer codes.
	/// </summary>
	public enum OptionChange
	{
		With_Change=48,
		Without_Change=49
	}
}
