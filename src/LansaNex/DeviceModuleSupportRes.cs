namespace LansaNex
{
    /// <summary>
    /// Result record for which communication modules are set: LAN, WiFi, GPRS and Bluetooth. Each
    /// one is held as its own option value.
    /// </summary>
    public class DeviceModuleSupportRes
    {
        /// <summary>
        /// According to command setting
        /// </summary>
        public OptionLAN OptionLAN { get; set; }
        /// <summary>
        /// According to command setting
        /// </summary>
        public OptionWiFi OptionWiFi { get; set; }
        /// <summary>
        /// According to command setting
        /// </summary>
        public OptionGPRS OptionGPRS { get; set; }
        /// <summary>
        /// According to command setting
        /// </summary>
        public OptionBT OptionBT { get; set; }        
    }
}
