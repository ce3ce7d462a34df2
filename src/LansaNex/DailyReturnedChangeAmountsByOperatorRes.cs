namespace LansaNex
{
    /// <summary>
    /// Contains total amounts of the change, excess and differences, returned by the different payment types in fiscal receipts issued for the day by the operator to the moment of the corresponding command in the currency set in the command body. Only the first 12 of the payment types are available.
    /// </summary>
    public class DailyReturnedChangeAmountsByOperatorRes
    {
        /// <summary>
        /// Operator number(1-30)
        /// </summary>
        public decimal OperNum { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 0 for the operator. The default name of this pay type is PAID IN CASH 
        /// </summary>
        public decimal ChangeAmountPayment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 1 for the operator. The default name of this pay type is TOTAL
        /// </summary>
        public decimal ChangeAmountPayment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 2 for the operator. The default name of this pay type is PAID IN CURRENCY
        /// </summary>
        public decimal ChangeAmountPayment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 3 for the operator. The default name of this pay type is PAID WITH CARD
        /// </summary>
        public decimal ChangeAmountPayment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 4 for the operator. The default name of this pay type is DIFF
        /// </summary>
        public decimal ChangeAmountPayment4 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 5. The default name of this pay type is AVANS
        /// </summary>
        public decimal ChangeAmountPayment5 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 6. The default name of this pay type is CREDIT
        /// </summary>
        public decimal ChangeAmountPayment6 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 7. The default name of this pay type is PACKAGE
        /// </summary>
        public decimal ChangeAmountPayment7 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 8. The default name of this pay type is OTHER
        /// </summary>
        public decimal ChangeAmountPayment8 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 9. The default name of this pay type is ISTORIYA
        /// </summary>
        public decimal ChangeAmountPayment9 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 10. The default name of this pay type is UKREPLENIE
        /// </summary>
        public decimal ChangeAmountPayment10 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 11. The default name of this pay type is BANK FISH
        /// </summary>
        public decimal ChangeAmountPayment11 { get; set; }
    }
}
