namespace LansaNex
{
	/// <summary>
	/// Three storno reasons: operator error, goods return, or tax relief.
	/// </summary>
	public enum OptionStornoReason
	{
		Goods_Claim_or_Goods_return=49,
		Operator_error=48,
		Tax_relief=50
	}
}
