namespace LansaNex
{
    /// <summary>
    /// Result record for the detailed printer status. It holds the external display option, the
    /// printer status symbol as a string and a raw service jumper byte.
    /// </summary>
    public class DetailedPrinterStatusRes
    {
        /// <summary>
        /// Command setting type of External display and Enable/Disable for print message 12: in customer display during receipt closing in response of CMD 53
        /// </summary>
        public OptionExternalDisplay OptionExternalDisplay { get; set; }
        /// <summary>
        /// ASCII code of the symbol in the Response body corresponding to the printer status in a manner described in the next table
        /// </summary>
        public string StatPRN { get; set; }
        /// <summary>
        /// Value indicates the last power on/power off or reset of FP
        /// </summary>
        public byte FlagServiceJumper { get; set; }
    }
}
