namespace LansaNex
{
    /// <summary>
    /// Same four module options as DeviceModuleSupportRes, kept as a separate type so the
    /// by-firmware result is not confused with the settings one.
    /// </summary>
    public class DeviceModuleSupportByFirmwareRes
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
