namespace LansaNex
{
	/// <summary>
	/// Three ways change is returned; the members are not in value order.
	/// </summary>
	public enum OptionChangeType
	{
		Change_In_Cash=48,
		Change_In_Currency=50,
		Same_As_The_payment=49
	}
}
