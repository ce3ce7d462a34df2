namespace LansaNex
{
    /// <summary>
    /// Result record for the WiFi network name and its length, which can be 0.
    /// </summary>
    public class WiFi_NetworkNameRes
    {
        /// <summary>
        /// Length of the WiFi network name [0;32]
        /// </summary>
        public decimal WiFiNameLength { get; set; }
        /// <summary>
        /// Wi-Fi network binding name [0;32] symbols
        /// </summary>
        public string WiFiNetworkName { get; set; }
    }
}
