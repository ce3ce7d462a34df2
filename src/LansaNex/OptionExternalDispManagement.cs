namespace LansaNex
{
	/// <summary>
	/// Automatic or manual integer codes for external display management.
	/// </summary>
	public enum OptionExternalDispManagement
	{
		Auto=48,
		Manual=49
	}
}
