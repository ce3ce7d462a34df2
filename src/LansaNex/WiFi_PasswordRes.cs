namespace LansaNex
{
    /// <summary>
    /// Result record for the WiFi password and its length, which can be 0.
    /// </summary>
    public class WiFi_PasswordRes
    {
        /// <summary>
        /// Length of the WiFi network password [0;32]
        /// </summary>
        public decimal PassLength { get; set; }
        /// <summary>
        /// Wi-Fi network binding password [0;32] symbols
        /// </summary>
        public string Password { get; set; }
    }
}
