/*
 * Maps each network address kind to its integer option code.
 */
namespace LansaNex
{
	public enum OptionAddressType
	{
		DNS_address=53,
		Gateway_address=52,
		IP_address=50,
		Subnet_Mask=51
	}
}
