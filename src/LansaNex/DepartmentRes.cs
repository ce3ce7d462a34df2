using System;

namespace LansaNex
{
    /// <summary>
    /// Returns data for the turnover in a department for the last Zeroing
    /// </summary>
    public class DepartmentRes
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
        /// For the last Zeroing, the total amount of fiscal sales in the department
        /// </summary>
        public decimal Turnover { get; set; }
        /// <summary>
        /// Sold quantity in department
        /// </summary>
        public decimal SoldQuantity { get; set; }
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
