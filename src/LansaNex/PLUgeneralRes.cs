using System;

namespace LansaNex
{
    /// <summary>
    /// Result record with general item data. It has the price type and single transaction option
    /// but no barcode or available quantity, unlike PLUallDataRes.
    /// </summary>
    public class PLUgeneralRes
    {
        /// <summary>
        /// Number of Item
        /// </summary>
        public decimal PLUNum { get; set; }
        /// <summary>
        /// Item name
        /// </summary>
        public string PLUName { get; set; }
        /// <summary>
        /// Item price
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// Price type
        /// </summary>
        public OptionPrice OptionPrice { get; set; }        
        /// <summary>
        /// VAT group, assigned to Item
        /// </summary>
        public OptionVATClass OptionVATClass { get; set; }
        /// <summary>
        /// Number of a department where the item belongs to
        /// </summary>
        public int BelongToDepNumber { get; set; }
        /// <summary>
        /// Turnover of the Item from the last Zeroing
        /// </summary>
        public decimal TurnoverAmount { get; set; }
        /// <summary>
        /// Sold quantity of the Item
        /// </summary>
        public decimal SoldQuantity { get; set; }
        /// <summary>
        /// Storno amount for the Item
        /// </summary>
        public decimal StornoAmount { get; set; }
        /// <summary>
        /// Storno quantity for the Item
        /// </summary>
        public decimal StornoQuantity { get; set; }
        /// <summary>
        /// Last Financial Report, in which this Item is involved
        /// </summary>
        public decimal LastZReportNumber { get; set; }
        /// <summary>
        /// Date of the last Zeroing
        /// </summary>
        public DateTime LastZReportDate { get; set; }
        /// <summary>
        /// Single transaction setting of the Item
        /// </summary>
        public OptionSingleTransaction OptionSingleTransaction { get; set; }
    }
}
