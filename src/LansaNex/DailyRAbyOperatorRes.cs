namespace LansaNex
{
    /// <summary>
    /// Returns totals amounts paid by the different payment types in fiscal receipts issued for the day by the operator to the moment of the corresponding command in the currency set in the command body. Only the first 12 of the payment types are available.
    /// </summary>
    public class DailyRAbyOperatorRes
    {
        /// <summary>
        /// Operator number(1-30)
        /// </summary>
        public decimal OperNum { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 0 for the operator. The default name of this pay type is PAID IN CASH
        /// </summary>
        public decimal AmountRA_Payment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 1 for the operator. The default name of this pay type is TOTAL
        /// </summary>
        public decimal AmountRA_Payment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 2 for the operator. The default name of this pay type is PAID IN CURRENCY
        /// </summary>
        public decimal AmountRA_Payment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 3 for the operator. The default name of this pay type is PAID WITH CARD
        /// </summary>
        public decimal AmountRA_Payment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 4 for the operator. The default name of this pay type is DIFF
        /// </summary>
        public decimal AmountRA_Payment4 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 5. The default name is AVANS
        /// </summary>
        public decimal AmountRA_Payment5 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 6. The default name is KREDIT
        /// </summary>
        public decimal AmountRA_Payment6 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 7. The default name is PACKAGE
        /// </summary>
        public decimal AmountRA_Payment7 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 8. The default name is OTHER
        /// </summary>
        public decimal AmountRA_Payment8 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 9. The default name is ISTORIYA
        /// </summary>
        public decimal AmountRA_Payment9 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 10. The default name is UKREPLENIE
        /// </summary>
        public decimal AmountRA_Payment10 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts for the day for pay type 11. The default name is BANK FISH
        /// </summary>
        public decimal AmountRA_Payment11 { get; set; }
        /// <summary>
        /// Number of all fiscal receipts for the day for the operator
        /// </summary>
        public decimal NoRA { get; set; }
    }
}
