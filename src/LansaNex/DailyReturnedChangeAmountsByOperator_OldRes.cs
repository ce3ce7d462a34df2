namespace LansaNex
{
    /// <summary>
    /// Contains total amounts of the change, excess and differences, returned by the different payment types in fiscal receipts issued for the day by the operator to the moment of the corresponding command in the currency set in the command body. Only the first 5 of the payment types are available.
    /// </summary>
    public class DailyReturnedChangeAmountsByOperator_OldRes
    {
        /// <summary>
        /// Operator number(1-30)
        /// </summary>
        public decimal OperNum { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 0 for the operator. The default name of this pay type is P?a?e?o ?? ?pe?ep???e
        /// </summary>
        public decimal ChangeAmountPayment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 1 for the operator. The default name of this pay type is TOTAL
        /// </summary>
        public decimal ChangeAmountPayment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 2 for the operator. The default name of this pay type is P?a?e?o in foreign V?---?e?p??
        /// </summary>
        public decimal ChangeAmountPayment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 3 for the operator. The default name of this pay type is P?a?e?o with C?pta
        /// </summary>
        public decimal ChangeAmountPayment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 4 for the operator. The default name of this pay type is Diff
        /// </summary>
        public decimal ChangeAmountPayment4 { get; set; }
    }
}
