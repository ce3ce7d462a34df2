namespace LansaNex
{
    /// <summary>
    /// Returns totals amounts paid by the different payment types in fiscal receipts with Annulment/Voiding of payments issued for the day by the operator. Only the first 12 of the payment types are available.
    /// </summary>
    public class DailyPObyOperatorRes
    {
        /// <summary>
        /// Operator number(1-30)
        /// </summary>
        public decimal OperNum { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 0 for the operator. The default name of this pay type is PAID IN CASH
        /// </summary>
        public decimal AmountPO_Payment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 1 for the operator. The default name of this pay type is TOTAL
        /// </summary>
        public decimal AmountPO_Payment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 2 for the operator. The default name of this pay type is PAID IN CURRENCY
        /// </summary>
        public decimal AmountPO_Payment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 3 for the operator. The default name of this pay type is PAID WITH CARD
        /// </summary>
        public decimal AmountPO_Payment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 4 for the operator. The default name of this pay type is DIFF
        /// </summary>
        public decimal AmountPO_Payment4 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 5 for the operator. The default name of this pay type is AVANS
        /// </summary>
        public decimal AmountPO_Payment5 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 6 for the operator. The default name of this pay type is CREDIT
        /// </summary>
        public decimal AmountPO_Payment6 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 7 for the operator. The default name of this pay type is PACKAGE
        /// </summary>
        public decimal AmountPO_Payment7 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 8 for the operator. The default name of this pay type is OTHER
        /// </summary>
        public decimal AmountPO_Payment8 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 9 for the operator. The default name of this pay type is ISTORIYA
        /// </summary>
        public decimal AmountPO_Payment9 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 10 for the operator. The default name of this pay type is UKREPLENIE
        /// </summary>
        public decimal AmountPO_Payment10 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with annulment/voiding for the day for pay type 11 for the operator. The default name of this pay type is BANK FISH
        /// </summary>
        public decimal AmountPO_Payment11 { get; set; }
        /// <summary>
        /// Count of all issued fiscal receipts with annulment/voiding for the day
        /// </summary>
        public decimal NoPO { get; set; }
    }
}
