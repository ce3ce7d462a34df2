namespace LansaNex
{
    /// <summary>
    /// Contains total amounts of the change, excess and differences, returned by the different payment types in fiscal receipts issued for the day to the moment of the command in the currency set in the command body. Only the first 12 of the payment types are available.
    /// </summary>
    public class DailyReturnedChangeAmountsRes
    {
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 0. The default name of this pay type is PAID IN CASH 
        /// </summary>
        public decimal AmountPayment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 1. The default name of this pay type is TOTAL
        /// </summary>
        public decimal AmountPayment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 2. The default name of this pay type is PAID IN CURRENCY
        /// </summary>
        public decimal AmountPayment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 3. The default name of this pay type is PAID WITH CARD
        /// </summary>
        public decimal AmountPayment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 4. The default name of this pay type is DIFF
        /// </summary>
        public decimal AmountPayment4 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 5. The default name of this pay type is AVANS
        /// </summary>
        public decimal AmountPayment5 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 6. The default name of this pay type is CREDIT
        /// </summary>
        public decimal AmountPayment6 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 7. The default name of this pay type is PACKAGE
        /// </summary>
        public decimal AmountPayment7 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 8. The default name of this pay type is OTHER
        /// </summary>
        public decimal AmountPayment8 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 9. The default name of this pay type is ISTORIYA
        /// </summary>
        public decimal AmountPayment9 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 10. The default name of this pay type is UKREPLENIE
        /// </summary>
        public decimal AmountPayment10 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day for pay type 11. The default name of this pay type is BANK FISH
        /// </summary>
        public decimal AmountPayment11 { get; set; }
    }
}
