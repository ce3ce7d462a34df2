using System;
using System.Linq;

namespace LansaNex
{
    /// <summary>
    /// Result record with all data for one item: price, VAT, department, turnover, storno, last Z
    /// report, quantity and barcode.
    /// </summary>
    public class PLUallDataRes
    {
        /// <summary>
        /// Item number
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
        /// Ancillary field
        /// </summary>
        public byte FlagsPricePLU { get; set; }
        /// <summary>
        /// VAT group, assigned to Item
        /// </summary>
        public OptionVATClass OptionVATClass { get; set; }
        /// <summary>
        /// Number of a department where the Item belongs to
        /// </summary>
        public int BelongToDepNumber { get; set; }
        /// <summary>
        /// Sum of accrual based on the plu from the last Zeroing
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
        /// Last Financial Report
        /// </summary>
        public DateTime LastZReportDate { get; set; }
        /// <summary>
        /// Available quantity of the Item
        /// </summary>
        public decimal AvailableQuantity { get; set; }
        /// <summary>
        /// Barcode
        /// </summary>
        public string Barcode { get; set; }
    }
}
