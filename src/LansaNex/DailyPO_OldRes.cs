namespace LansaNex
{
    /// <summary>
    /// Returns the total amounts paid by the different payment types in fiscal receipts with Annulment/Voiding of payments issued for the day to the moment of the command. Only the first 5 of the payment types are available.
    /// </summary>
    public class DailyPO_OldRes
    {
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 0. The default name of this pay type is ?P?a?e?o ?? ?pe?ep???e
        /// </summary>
        public decimal AmountPayment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 1. The default name of this pay type is TOTAL
        /// </summary>
        public decimal AmountPayment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 2. The default name of this pay type is ?P?a?e?o in foreign ?---?e?p??
        /// </summary>
        public decimal AmountPayment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 3. The default name of this pay type is ?P?a?e?o with ?a?ta
        /// </summary>
        public decimal AmountPayment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 4. The default name of this pay type is Diff
        /// </summary>
        public decimal AmountPayment4 { get; set; }
        /// <summary>
        /// Count of all issued fiscal receipts with annulment/voiding for the day  
        /// </summary>
        public decimal PONum { get; set; }
        /// <summary>
        /// Total sum of all fiscal receipts
        /// </summary>
        public decimal SumAllPayment { get; set; }
    }
}
