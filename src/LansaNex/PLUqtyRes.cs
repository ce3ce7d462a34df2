namespace LansaNex
{
    /// <summary>
    /// Result record for an item's available quantity together with its quantity type.
    /// </summary>
    public class PLUqtyRes
    {
        /// <summary>
        /// Number of Item
        /// </summary>
        public decimal PLUNum { get; set; }
        /// <summary>
        /// Available quantity of Item
        /// </summary>
        public decimal AvailableQuantity { get; set; }
        /// <summary>
        /// Type of quantity
        /// </summary>
        public OptionQuantityType OptionQuantityType { get; set; }
    }
}
