namespace LansaNex
{
	/// <summary>
	/// One operator or more operators, as integer codes.
	/// </summary>
	public enum OptionWorkOperatorCount
	{
		More=48,
		One=49
	}
}
