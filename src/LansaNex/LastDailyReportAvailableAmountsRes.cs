namespace LansaNex
{
    /// <summary>
    /// Result record for the cash and currency amounts available at the last daily report.
    /// </summary>
    public class LastDailyReportAvailableAmountsRes
    {
        /// <summary>
        /// Report type of the last daily report. It is read together with ZreportNum below.
        /// </summary>
        public OptionZReportType OptionZReportType { get; set; }
        /// <summary>
        /// Number of the last Daily Report
        /// </summary>
        public decimal ZreportNum { get; set; }
        /// <summary>
        /// Cash availability amount
        /// </summary>
        public decimal CashAvailableAmount { get; set; }
        /// <summary>
        /// Currency availability amount
        /// </summary>
        public decimal CurrencyAvailableAmount { get; set; }
    }
}
