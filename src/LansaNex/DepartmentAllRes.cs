using System;

namespace LansaNex
{
    /// <summary>
    /// Returns data for the turnover in a department for the last Zeroing
    /// </summary>
    public class DepartmentAllRes
    {
        /// <summary>
        /// Department number
        /// </summary>
        public decimal DepNum { get; set; }
        /// <summary>
        /// Department name
        /// </summary>
        public string DepName { get; set; }
        /// <summary>
        /// VAT group, applied in dept
        /// </summary>
        public OptionVATClass OptionVATClass { get; set; }
        /// <summary>
        /// Department price
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// Department price type
        /// </summary>
        public OptionDepPrice OptionDepPrice { get; set; }
        /// <summary>
        /// For the last Zeroing, the total amount of fiscal sales in the department
        /// </summary>
        public decimal TurnoverAmount { get; set; }
        /// <summary>
        /// Sold quantity in department
        /// </summary>
        public decimal SoldQuantity { get; set; }
        /// <summary>
        /// Total amount of storno in department
        /// </summary>
        public decimal StornoAmount { get; set; }
        /// <summary>
        /// Total quantity of storno in department
        /// </summary>
        public decimal StornoQuantity { get; set; }
        /// <summary>
        /// Last Zeroing, number of the Report
        /// </summary>
        public decimal LastZReportNumber { get; set; }
        /// <summary>
        /// Last Zeroing, date
        /// </summary>
        public DateTime LastZReportDate { get; set; }
    }
}
