namespace LansaNex
{
    /// <summary>
    /// Returns totals amounts of sales received by the different payment types in fiscal receipts issued for the day by the operator to the moment of the corresponding command in the currency set in the command body. Only the first 12 of the payment types are available.
    /// </summary>
    public class DailyReceivedSalesAmountsByOperatorRes
    {
        /// <summary>
        /// Operator number(1-30)
        /// </summary>
        public decimal OperNum { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 0 for the operator. The default name of this pay type is PAID IN CASH 
        /// </summary>
        public decimal ReceivedSalesAmountPayment0 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 1 for the operator. The default name of this pay type is TOTAL
        /// </summary>
        public decimal ReceivedSalesAmountPayment1 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 2 for the operator. The default name of this pay type is PAID IN CURRENCY
        /// </summary>
        public decimal ReceivedSalesAmountPayment2 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 3 for the operator. The default name of this pay type is PAID WITH CARD
        /// </summary>
        public decimal ReceivedSalesAmountPayment3 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 4 for the operator. The default name of this pay type is DIFF
        /// </summary>
        public decimal ReceivedSalesAmountPayment4 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 5 for the operator. The default name of this pay type is AVANS
        /// </summary>
        public decimal ReceivedSalesAmountPayment5 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 6 for the operator. The default name of this pay type is CREDIT
        /// </summary>
        public decimal ReceivedSalesAmountPayment6 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 7 for the operator. The default name of this pay type is PACKAGE
        /// </summary>
        public decimal ReceivedSalesAmountPayment7 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 8 for the operator. The default name of this pay type is OTHER
        /// </summary>
        public decimal ReceivedSalesAmountPayment8 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 9 for the operator. The default name of this pay type is ISTORIYA
        /// </summary>
        public decimal ReceivedSalesAmountPayment9 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 10 for the operator. The default name of this pay type is UKREPLENIE
        /// </summary>
        public decimal ReceivedSalesAmountPayment10 { get; set; }
        /// <summary>
        /// Sum of all fiscal receipts with no annulment/voiding of payments for the day par pay type 11 for the operator. The default name of this pay type is BANK FISH
        /// </summary>
        public decimal ReceivedSalesAmountPayment11 { get; set; }
    }
}
