namespace LansaNex
{
    /// <summary>
    /// Registers on daily receipts
    /// </summary>
    public class GeneralDailyRegistersRes
    {
        /// <summary>
        /// Registered daily receipt (opened or closed)
        /// </summary>
        public decimal CustomersNum { get; set; }
        /// <summary>
        /// Number of All Discounts registered daily
        /// </summary>
        public decimal DiscountsNum { get; set; }
        /// <summary>
        /// Amount of for all Discounts registered daily
        /// </summary>
        public decimal DiscountsAmount { get; set; }
        /// <summary>
        /// Number of All Additions registered daily
        /// </summary>
        public decimal AdditionsNum { get; set; }
        /// <summary>
        /// Amount of for all Additions registered daily
        /// </summary>
        public decimal AdditionsAmount { get; set; }
        /// <summary>
        /// Number of All Corrections registered daily
        /// </summary>
        public decimal CorrectionsNum { get; set; }
        /// <summary>
        /// Amount of for all Corrections registered daily
        /// </summary>
        public decimal CorrectionsAmount { get; set; }
    }
}
