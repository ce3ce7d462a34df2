namespace LansaNex
{
	/// <summary>
	/// LAN or WiFi module selection, each with its integer code.
	/// </summary>
	public enum OptionUsedModule
	{
		LAN=49,
		WiFi=50
	}
}
