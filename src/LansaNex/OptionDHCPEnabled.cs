namespace LansaNex
{
	/// <summary>
	/// Enabled or disabled integer codes for the DHCP setting.
	/// </summary>
	public enum OptionDHCPEnabled
	{
		Disabled=48,
		Enabled=49
	}
}
