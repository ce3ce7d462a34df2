namespace LansaNex
{
    /// <summary>
    /// Invoice range
    /// </summary>
    public class InvoiceRangeRes
    {
        /// <summary>
        /// Start invoice number
        /// </summary>
        public decimal StartNum { get; set; }
        /// <summary>
        /// End invoice number
        /// </summary>
        public decimal EndNum { get; set; }
    }
}
