namespace LansaNex
{
    /// <summary>
    /// Returns totals amounts paid by the different payment types in fiscal receipts issued for the day by the operator to the moment of the corresponding command in the currency set in the command body. Only the first 5 of the payment types are available.
    /// </summary>
    public class DailyRAbyOperator_OldRes
    {
        /// <summary>
        /// Operator number(1-30)
        /// </summary>
        public decimal OperNum { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 0 for the operator. The default name of this pay type is P?a?e?o ?? ?pe?ep???e
        /// </summary>
        public decimal AmountRA_Payment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 1 for the operator. The default name of this pay type is TOTAL
        /// </summary>
        public decimal AmountRA_Payment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 2 for the operator. The default name of this pay type is P?a?e?o in foreign v?---?e?a
        /// </summary>
        public decimal AmountRA_Payment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 3 for the operator. The default name of this pay type is P?a?e?o with c?pta
        /// </summary>
        public decimal AmountRA_Payment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 4 for the operator. The default name of this pay type is Diff
        /// </summary>
        public decimal AmountRA_Payment4 { get; set; }
        /// <summary>
        /// Number of all fiscal receipts for the day for the operator
        /// </summary>
        public decimal NoRA { get; set; }
    }
}
