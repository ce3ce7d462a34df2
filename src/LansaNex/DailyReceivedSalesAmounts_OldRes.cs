namespace LansaNex
{
    /// <summary>
    /// Returns totals amounts of sales received by the different payment types in fiscal receipts issued for the day to the moment of the command in the currency set in the command body. Only the first 5 of the payment types are available.
    /// </summary>
    public class DailyReceivedSalesAmounts_OldRes
    {
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 0. The default name of this pay type is P?a?e?o ?? ?pe?ep???e
        /// </summary>
        public decimal AmountPayment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 1. The default name of this pay type is TOTAL
        /// </summary>
        public decimal AmountPayment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 2. The default name of this pay type is P?a?e?o in foreign V?---?e?p??
        /// </summary>
        public decimal AmountPayment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 3. The default name of this pay type is P?a?e?o with C?pta
        /// </summary>
        public decimal AmountPayment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 4. The default name of this pay type is Diff
        /// </summary>
        public decimal AmountPayment4 { get; set; }
    }
}
