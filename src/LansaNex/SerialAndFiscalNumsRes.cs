namespace LansaNex
{
    /// <summary>
    /// Returns the device's serial and fiscal memory numbers
    /// </summary>
    public class SerialAndFiscalNumsRes
    {
        /// <summary>
        /// Device serial number
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Fiscal memory number
        /// </summary>
        public string FMNumber { get; set; }
    }
}
