namespace LansaNex
{
    /// <summary>
    /// Returns totals amounts paid by the different payment types in fiscal receipt with Annulment/Voiding of payments issued for the day by the operator. Only the first 5 of the payment types are available.
    /// </summary>
    public class DailyPObyOperator_OldRes
    {
        /// <summary>
        /// Operator number(1-30)
        /// </summary>
        public decimal OperNum { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 0 for the operator. The default name of this pay type is ?P?a?e?o ?? ?pe?ep???e
        /// </summary>
        public decimal AmountPO_Payment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 1 for the operator. The default name of this pay type is TOTAL
        /// </summary>
        public decimal AmountPO_Payment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 2 for the operator. The default name of this pay type is ?P?a?e?o in foreign ?---?e?p??
        /// </summary>
        public decimal AmountPO_Payment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 3 for the operator. The default name of this pay type is ?P?a?e?o with ?a?ta
        /// </summary>
        public decimal AmountPO_Payment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 4 for the operator. The default name of this pay type is Diff
        /// </summary>
        public decimal AmountPO_Payment4 { get; set; }
        /// <summary>
        /// Count of all issued fiscal receipts with annulment/voiding for the day
        /// </summary>
        public decimal NoPO { get; set; }
    }
}
