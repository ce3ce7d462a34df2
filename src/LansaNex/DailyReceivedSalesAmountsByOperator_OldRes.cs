namespace LansaNex
{
    /// <summary>
    /// Returns totals amounts of sales received by the different payment types in fiscal receipts issued for the day by the operator to the moment of the corresponding command in the currency set in the command body. Only the first 5 of the payment types are available.
    /// </summary>
    public class DailyReceivedSalesAmountsByOperator_OldRes
    {
        /// <summary>
        /// Operator number(1-30)
        /// </summary>
        public decimal OperNum { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 0 for the operator. The default name of this pay type is P?a?e?o ?? ?pe?ep???e
        /// </summary>
        public decimal ReceivedSalesAmountPayment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 1 for the operator. The default name of this pay type is TOTAL
        /// </summary>
        public decimal ReceivedSalesAmountPayment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 2 for the operator. The default name of this pay type is P?a?e?o in foreign V?---?e?p??
        /// </summary>
        public decimal ReceivedSalesAmountPayment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 3 for the operator. The default name of this pay type is P?a?e?o with C?pta
        /// </summary>
        public decimal ReceivedSalesAmountPayment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 4 for the operator. The default name of this pay type is Diff
        /// </summary>
        public decimal ReceivedSalesAmountPayment4 { get; set; }
    }
}
