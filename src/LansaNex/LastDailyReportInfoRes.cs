using System;

namespace LansaNex
{
    /// <summary>
    /// Result record for the last daily report. It also carries the RAM reset count, the receipt
    /// counter and data on the last fiscal receipt.
    /// </summary>
    public class LastDailyReportInfoRes
    {
        /// <summary>
        /// Date of the last Daily Report (Zeroing)
        /// </summary>
        public DateTime LastZDailyReportDate { get; set; }
        /// <summary>
        /// No last Daily Report (Zeroing)
        /// </summary>
        public decimal LastZDailyReportNum { get; set; }
        /// <summary>
        /// The number of last RAM Reset. By default it contains 0. Increases by 1 after each RAM Reset.
        /// </summary>
        public decimal LastRAMResetNum { get; set; }
        /// <summary>
        /// Total receipt counter. After each X or Z report the number of all issued receipts is accumulated.
        /// </summary>
        public decimal TotalReceiptCounter { get; set; }
        /// <summary>
        /// Date and time of last Fiscal Receipt
        /// </summary>
        public DateTime DateTimeLastFiscRec { get; set; }
        /// <summary>
        /// Last EJ Number
        /// </summary>
        public string EJNum { get; set; }
        /// <summary>
        /// Type of the last receipt, given as an option value rather than a number.
        /// </summary>
        public OptionLastReceiptType OptionLastReceiptType { get; set; }
    }
}
