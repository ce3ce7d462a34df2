using System;

namespace LansaNex
{
    /// <summary>
    /// Result record with item data in the older form. It has no storno fields, and the department
    /// number comes last.
    /// </summary>
    public class PLU_OldRes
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
        /// VAT group, assigned to Item
        /// </summary>
        public OptionVATClass OptionVATClass { get; set; }
        /// <summary>
        /// PLU total from the last Zeroing
        /// </summary>
        public decimal Turnover { get; set; }
        /// <summary>
        /// Quantity of Item from the last Zeroing
        /// </summary>
        public decimal QuantitySold { get; set; }
        /// <summary>
        /// Number of the last Zeroing
        /// </summary>
        public decimal LastZReportNumber { get; set; }
        /// <summary>
        /// The date of the last Zeroing
        /// </summary>
        public DateTime LastZReportDate { get; set; }
        /// <summary>
        /// Number of a department where the item belongs to
        /// </summary>
        public int BelongToDepNumber { get; set; }
    }
}
