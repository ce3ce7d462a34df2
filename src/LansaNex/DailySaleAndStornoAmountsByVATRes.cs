namespace LansaNex
{
    /// <summary>
    /// Returns totals amounts of the fiscal sales and totals amounts of the voided fiscal sales(reversals), which are clearing the fiscal sales, divided by VAT Groups.
    /// </summary>
    public class DailySaleAndStornoAmountsByVATRes
    {
        /// <summary>
        /// Return the sum of the totals amounts of the fiscal sales of the items with set VAT group ?A?
        /// </summary>
        public decimal SaleAmountVATGr0 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the fiscal sales of the items with set VAT group ?B?
        /// </summary>
        public decimal SaleAmountVATGr1 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the fiscal sales of the items with set VAT group ?C?
        /// </summary>
        public decimal SaleAmountVATGr2 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the fiscal sales of the items with set VAT group ?D?
        /// </summary>
        public decimal SaleAmountVATGr3 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the fiscal sales of the items with set VAT group ?E?
        /// </summary>
        public decimal SaleAmountVATGr4 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the fiscal sales of the items with set VAT group ?F?
        /// </summary>
        public decimal SaleAmountVATGr5 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the fiscal sales of the items with set VAT group ?G?
        /// </summary>
        public decimal SaleAmountVATGr6 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the fiscal sales of the items with set VAT group ?H?
        /// </summary>
        public decimal SaleAmountVATGr7 { get; set; }
        /// <summary>
        /// Total sum of all amounts from fiscal sales
        /// </summary>
        public decimal SumAllVATGr { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the voided fiscal sales(storno) for the items with set VAT group ?A?
        /// </summary>
        public decimal StornoAmountVATGr0 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the voided fiscal sales(storno) for the items with set VAT group ?B?
        /// </summary>
        public decimal StornoAmountVATGr1 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the voided fiscal sales(storno) for the items with set VAT group ?C?
        /// </summary>
        public decimal StornoAmountVATGr2 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the voided fiscal sales(storno) for the items with set VAT group ?D?
        /// </summary>
        public decimal StornoAmountVATGr3 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the voided fiscal sales(storno) for the items with set VAT group ?E?
        /// </summary>
        public decimal StornoAmountVATGr4 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the voided fiscal sales(storno) for the items with set VAT group ?F?
        /// </summary>
        public decimal StornoAmountVATGr5 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the voided fiscal sales(storno) for the items with set VAT group ?G?
        /// </summary>
        public decimal StornoAmountVATGr6 { get; set; }
        /// <summary>
        /// Return the sum of the totals amounts of the voided fiscal sales(storno) for the items with set VAT group ?H?
        /// </summary>
        public decimal StornoAmountVATGr7 { get; set; }
        /// <summary>
        /// Total sum of all amounts from fiscal sales(storno)
        /// </summary>
        public decimal StornoAllVATGr { get; set; }
    }
}
