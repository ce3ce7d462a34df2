namespace LansaNex
{
	/// <summary>
	/// Integer codes for whether voiding is allowed or forbidden.
	/// </summary>
	public enum OptionForbiddenVoid
	{
		allowed=48,
		forbidden=49
	}
}
