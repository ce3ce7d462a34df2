namespace LansaNex
{
    /// <summary>
    /// Returns the sum of the totals amounts of fiscal sales and the sum of the totals amounts of the voided in grand fiscal totals
    /// </summary>
    public class GrandFiscalSalesAndStornoAmountsRes
    {
        /// <summary>
        /// Grand fiscal turnover from fiscal sales
        /// </summary>
        public decimal GrandFiscalTurnover { get; set; }
        /// <summary>
        /// Grand fiscal VAT from fiscal sales
        /// </summary>
        public decimal GrandFiscalVAT { get; set; }
        /// <summary>
        /// Grand fiscal Storno turnover from fiscal sales
        /// </summary>
        public decimal GrandFiscalStornoTurnover { get; set; }
        /// <summary>
        /// Grand fiscal Storno total VAT from fiscal sales
        /// </summary>
        public decimal GrandFiscalStornoVAT { get; set; }
    }
}
