namespace LansaNex
{
    /// <summary>
    /// Result record for an item's price together with its price type.
    /// </summary>
    public class PLUpriceRes
    {
        /// <summary>
        /// Number of Item
        /// </summary>
        public decimal PLUNum { get; set; }
        /// <summary>
        /// Item price
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// Ancillary field
        /// </summary>
        public OptionPrice OptionPrice { get; set; }
    }
}
