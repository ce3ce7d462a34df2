/*
 * Pairs an address type option with the device address string.
 */
namespace LansaNex
{
    public class TCP_AddressesRes
    {
        public OptionAddressType OptionAddressType { get; set; }
        public string DeviceAddress { get; set; }
    }
}
