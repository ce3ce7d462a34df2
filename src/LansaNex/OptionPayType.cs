namespace LansaNex
{
	/// <summary>
	/// Cash or currency payment type, each with its integer code.
	/// </summary>
	public enum OptionPayType
	{
		Cash=48,
		Currency=12593
	}
}
