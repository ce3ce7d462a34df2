/*
 * Exposes each named command as a typed C# method that hands Do a command string, then the
 * arguments as key strings each followed by its value. In every call the command string is spelled
 * exactly like the method, and each key is the parameter name with its first letter capitalised,
 * listed in signature order. Methods declared void discard whatever Do returns; the others pass
 * Do's return value to CreateRes, using the method's own return type as the type argument. No
 * method here keeps state or checks its inputs, so any rules on values or call order are left to
 * Do and to callers.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using LansaNex.Defs;

namespace LansaNex{
public partial class FP : FPcore
{
#region  ArrangePayments
        /// <summary>
        /// Sends twelve positions numbered 0 through 11, so after the command string the call
        /// carries 24 entries in key, value order. There are no optional parameters, so a caller
        /// that needs only a few positions must still pass all twelve values. Keeping each key
        /// directly before its own value is what pairs them in the list, so adding or dropping a
        /// single entry would misalign every pair after it.
        /// </summary>
        public void ArrangePayments(decimal paymentPosition0, decimal paymentPosition1, decimal paymentPosition2, decimal paymentPosition3, decimal paymentPosition4, decimal paymentPosition5, decimal paymentPosition6, decimal paymentPosition7, decimal paymentPosition8, decimal paymentPosition9, decimal paymentPosition10, decimal paymentPosition11)
        {
            Do("ArrangePayments"
                ,"PaymentPosition0", paymentPosition0
                ,"PaymentPosition1", paymentPosition1
                ,"PaymentPosition2", paymentPosition2
                ,"PaymentPosition3", paymentPosition3
                ,"PaymentPosition4", paymentPosition4
                ,"PaymentPosition5", paymentPosition5
                ,"PaymentPosition6", paymentPosition6
                ,"PaymentPosition7", paymentPosition7
                ,"PaymentPosition8", paymentPosition8
                ,"PaymentPosition9", paymentPosition9
                ,"PaymentPosition10", paymentPosition10
                ,"PaymentPosition11", paymentPosition11
            );
        }
#endregion

#region CancelReceipt
        /// <summary>
        /// Takes no arguments, so Do receives only the command string, and any value Do returns is
        /// dropped because the method is void.
        /// </summary>
        public void CancelReceipt()
        {
            Do("CancelReceipt");
        }
#endregion

#region CashDrawerOpen
        public void CashDrawerOpen()
        {
            Do("CashDrawerOpen");
        }
#endregion

#region CashPayCloseReceipt
        /// <summary>
        /// Differs from CloseReceipt only in its command string. Unlike Payment and PayExactSum, it
        /// sends no payment type and no amount.
        /// </summary>
        public void CashPayCloseReceipt()
        {
            Do("CashPayCloseReceipt");
        }
#endregion

#region ClearDisplay
        public void ClearDisplay()
        {
            Do("ClearDisplay");
        }
#endregion

#region CloseNonFiscalReceipt
        public void CloseNonFiscalReceipt()
        {
            Do("CloseNonFiscalReceipt");
        }
#endregion

#region CloseReceipt
        public void CloseReceipt()
        {
            Do("CloseReceipt");
        }
#endregion

#region ConfirmFiscalization
        /// <summary>
        /// The password is sent under the key "Password" exactly as given. Nothing here trims it,
        /// checks its length or rejects null.
        /// </summary>
        public void ConfirmFiscalization(string password)
        {
            Do("ConfirmFiscalization"
                ,"Password", password
            );
        }
#endregion

#region CutPaper
        public void CutPaper()
        {
            Do("CutPaper");
        }
#endregion

#region  DirectCommand
        /// <summary>
        /// One of the methods that keeps Do's result. Do's return value goes through
        /// CreateRes&lt;string&gt;, and that result is what the caller gets. The input string is
        /// sent under "Input" unchanged, so its content depends entirely on the caller.
        /// </summary>
        public string DirectCommand(string input)
        {
            return CreateRes<string>(Do("DirectCommand"
                ,"Input", input
            ));
        }
#endregion

#region DisplayDailyTurnover
        public void DisplayDailyTurnover()
        {
            Do("DisplayDailyTurnover");
        }
#endregion

#region DisplayDateTime
        public void DisplayDateTime()
        {
            Do("DisplayDateTime");
        }
#endregion

#region DisplayTextLine1
        /// <summary>
        /// DisplayTextLine1, DisplayTextLine2 and DisplayTextLines1and2 each send the same single
        /// "Text" pair. The target line is picked by the command string alone, not by any argument.
        /// </summary>
        public void DisplayTextLine1(string text)
        {
            Do("DisplayTextLine1"
                ,"Text", text
            );
        }
#endregion

#region DisplayTextLine2
        public void DisplayTextLine2(string text)
        {
            Do("DisplayTextLine2"
                ,"Text", text
            );
        }
#endregion

#region DisplayTextLines1and2
        public void DisplayTextLines1and2(string text)
        {
            Do("DisplayTextLines1and2"
                ,"Text", text
            );
        }
#endregion

#region EraseAllPLUs
        /// <summary>
        /// Sends only the password pair. The method takes no PLU number, so the command string
        /// alone sets its scope.
        /// </summary>
        public void EraseAllPLUs(string password)
        {
            Do("EraseAllPLUs"
                ,"Password", password
            );
        }
#endregion

#region OpenCreditNoteWithFDCustomerDB
        /// <summary>
        /// customerNum is a string here, while ProgCustomerData and ReadCustomerData take a decimal
        /// customer number, so a caller moving a number between them must convert it. The related
        /// invoice number is also a string, but relatedToRcpNum is a decimal. The date is passed as
        /// a DateTime value under RelatedToInvoiceDateTime.
        /// </summary>
        public void OpenCreditNoteWithFDCustomerDB(decimal operNum, string operPass, OptionInvoiceCreditNotePrintType optionInvoiceCreditNotePrintType, string customerNum, OptionStornoReason optionStornoReason, string relatedToInvoiceNum, DateTime relatedToInvoiceDateTime, decimal relatedToRcpNum, string fMNum, string relatedToURN)
        {
            Do("OpenCreditNoteWithFDCustomerDB"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"OptionInvoiceCreditNotePrintType", optionInvoiceCreditNotePrintType
                ,"CustomerNum", customerNum
                ,"OptionStornoReason", optionStornoReason
                ,"RelatedToInvoiceNum", relatedToInvoiceNum
                ,"RelatedToInvoiceDateTime", relatedToInvoiceDateTime
                ,"RelatedToRcpNum", relatedToRcpNum
                ,"FMNum", fMNum
                ,"RelatedToURN", relatedToURN
            );
        }
#endregion

#region OpenCreditNoteWithFreeCustomerData
        /// <summary>
        /// Sends Recipient, Buyer, VATNumber, UIC, Address and OptionUICType where the
        /// WithFDCustomerDB variant sends the single CustomerNum. The print type, storno reason and
        /// related-document keys come in the same relative order in both methods.
        /// </summary>
        public void OpenCreditNoteWithFreeCustomerData(decimal operNum, string operPass, OptionInvoiceCreditNotePrintType optionInvoiceCreditNotePrintType, string recipient, string buyer, string vATNumber, string uIC, string address, OptionUICType optionUICType, OptionStornoReason optionStornoReason, string relatedToInvoiceNum, DateTime relatedToInvoiceDateTime, decimal relatedToRcpNum, string fMNum, string relatedToURN)
        {
            Do("OpenCreditNoteWithFreeCustomerData"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"OptionInvoiceCreditNotePrintType", optionInvoiceCreditNotePrintType
                ,"Recipient", recipient
                ,"Buyer", buyer
                ,"VATNumber", vATNumber
                ,"UIC", uIC
                ,"Address", address
                ,"OptionUICType", optionUICType
                ,"OptionStornoReason", optionStornoReason
                ,"RelatedToInvoiceNum", relatedToInvoiceNum
                ,"RelatedToInvoiceDateTime", relatedToInvoiceDateTime
                ,"RelatedToRcpNum", relatedToRcpNum
                ,"FMNum", fMNum
                ,"RelatedToURN", relatedToURN
            );
        }
#endregion

#region OpenElectronicInvoiceWithFDCustomerDB
        /// <summary>
        /// Has no print-type argument. OpenInvoiceWithFDCustomerDB sends OptionInvoicePrintType
        /// between OperPass and CustomerNum; this method does not.
        /// </summary>
        public void OpenElectronicInvoiceWithFDCustomerDB(decimal operNum, string operPass, string customerNum, string uniqueReceiptNumber)
        {
            Do("OpenElectronicInvoiceWithFDCustomerDB"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"CustomerNum", customerNum
                ,"UniqueReceiptNumber", uniqueReceiptNumber
            );
        }
#endregion

#region OpenElectronicInvoiceWithFreeCustomerData
        /// <summary>
        /// Carries the same free customer fields as OpenInvoiceWithFreeCustomerData, minus
        /// OptionInvoicePrintType. UniqueReceiptNumber again comes last.
        /// </summary>
        public void OpenElectronicInvoiceWithFreeCustomerData(decimal operNum, string operPass, string recipient, string buyer, string vATNumber, string uIC, string address, OptionUICType optionUICType, string uniqueReceiptNumber)
        {
            Do("OpenElectronicInvoiceWithFreeCustomerData"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"Recipient", recipient
                ,"Buyer", buyer
                ,"VATNumber", vATNumber
                ,"UIC", uIC
                ,"Address", address
                ,"OptionUICType", optionUICType
                ,"UniqueReceiptNumber", uniqueReceiptNumber
            );
        }
#endregion

#region OpenElectronicReceipt
        /// <summary>
        /// Sends the same keys as OpenReceipt, in the same order, except OptionFiscalRcpPrintType,
        /// which this method does not have.
        /// </summary>
        public void OpenElectronicReceipt(decimal operNum, string operPass, OptionReceiptFormat optionReceiptFormat, OptionPrintVAT optionPrintVAT, string uniqueReceiptNumber)
        {
            Do("OpenElectronicReceipt"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"OptionReceiptFormat", optionReceiptFormat
                ,"OptionPrintVAT", optionPrintVAT
                ,"UniqueReceiptNumber", uniqueReceiptNumber
            );
        }
#endregion

#region OpenInvoiceWithFDCustomerDB
        /// <summary>
        /// CustomerNum is a string here, as in the other WithFDCustomerDB methods.
        /// </summary>
        public void OpenInvoiceWithFDCustomerDB(decimal operNum, string operPass, OptionInvoicePrintType optionInvoicePrintType, string customerNum, string uniqueReceiptNumber)
        {
            Do("OpenInvoiceWithFDCustomerDB"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"OptionInvoicePrintType", optionInvoicePrintType
                ,"CustomerNum", customerNum
                ,"UniqueReceiptNumber", uniqueReceiptNumber
            );
        }
#endregion

#region OpenInvoiceWithFreeCustomerData
        /// <summary>
        /// The free-data counterpart of OpenInvoiceWithFDCustomerDB. OptionInvoicePrintType keeps
        /// the third position, and the six customer fields replace CustomerNum.
        /// </summary>
        public void OpenInvoiceWithFreeCustomerData(decimal operNum, string operPass, OptionInvoicePrintType optionInvoicePrintType, string recipient, string buyer, string vATNumber, string uIC, string address, OptionUICType optionUICType, string uniqueReceiptNumber)
        {
            Do("OpenInvoiceWithFreeCustomerData"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"OptionInvoicePrintType", optionInvoicePrintType
                ,"Recipient", recipient
                ,"Buyer", buyer
                ,"VATNumber", vATNumber
                ,"UIC", uIC
                ,"Address", address
                ,"OptionUICType", optionUICType
                ,"UniqueReceiptNumber", uniqueReceiptNumber
            );
        }
#endregion

#region OpenNonFiscalReceipt
        /// <summary>
        /// optionNonFiscalPrintType is nullable. A null is still sent as the value of the
        /// OptionNonFiscalPrintType pair; the key is never left out of the call.
        /// </summary>
        public void OpenNonFiscalReceipt(decimal operNum, string operPass, OptionNonFiscalPrintType? optionNonFiscalPrintType)
        {
            Do("OpenNonFiscalReceipt"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"OptionNonFiscalPrintType", optionNonFiscalPrintType
            );
        }
#endregion

#region OpenReceipt
        /// <summary>
        /// Six pairs are sent. The operator number is a decimal and the operator password a string,
        /// both passed unchanged. uniqueReceiptNumber is a string with no format check here.
        /// </summary>
        public void OpenReceipt(decimal operNum, string operPass, OptionReceiptFormat optionReceiptFormat, OptionPrintVAT optionPrintVAT, OptionFiscalRcpPrintType optionFiscalRcpPrintType, string uniqueReceiptNumber)
        {
            Do("OpenReceipt"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"OptionReceiptFormat", optionReceiptFormat
                ,"OptionPrintVAT", optionPrintVAT
                ,"OptionFiscalRcpPrintType", optionFiscalRcpPrintType
                ,"UniqueReceiptNumber", uniqueReceiptNumber
            );
        }
#endregion

#region OpenStornoReceipt
        /// <summary>
        /// Compared with OpenCreditNoteWithFDCustomerDB, this method has no related invoice number.
        /// Its date key is RelatedToRcpDateTime rather than RelatedToInvoiceDateTime, and it also
        /// sends the receipt format and VAT print options used by OpenReceipt.
        /// </summary>
        public void OpenStornoReceipt(decimal operNum, string operPass, OptionReceiptFormat optionReceiptFormat, OptionPrintVAT optionPrintVAT, OptionStornoRcpPrintType optionStornoRcpPrintType, OptionStornoReason optionStornoReason, decimal relatedToRcpNum, DateTime relatedToRcpDateTime, string fMNum, string relatedToURN)
        {
            Do("OpenStornoReceipt"
                ,"OperNum", operNum
                ,"OperPass", operPass
                ,"OptionReceiptFormat", optionReceiptFormat
                ,"OptionPrintVAT", optionPrintVAT
                ,"OptionStornoRcpPrintType", optionStornoRcpPrintType
                ,"OptionStornoReason", optionStornoReason
                ,"RelatedToRcpNum", relatedToRcpNum
                ,"RelatedToRcpDateTime", relatedToRcpDateTime
                ,"FMNum", fMNum
                ,"RelatedToURN", relatedToURN
            );
        }
#endregion

#region PaperFeed
        public void PaperFeed()
        {
            Do("PaperFeed");
        }
#endregion

#region PayExactSum
        /// <summary>
        /// Sends only the payment type, with no amount, unlike Payment.
        /// </summary>
        public void PayExactSum(OptionPaymentType optionPaymentType)
        {
            Do("PayExactSum"
                ,"OptionPaymentType", optionPaymentType
            );
        }
#endregion

#region Payment
        /// <summary>
        /// amount is required, but optionChangeType may be null, and a null is still sent under
        /// OptionChangeType. For example, Payment(type, change, 10.50m, null) produces four pairs,
        /// the last with a null value.
        /// </summary>
        public void Payment(OptionPaymentType optionPaymentType, OptionChange optionChange, decimal amount, OptionChangeType? optionChangeType)
        {
            Do("Payment"
                ,"OptionPaymentType", optionPaymentType
                ,"OptionChange", optionChange
                ,"Amount", amount
                ,"OptionChangeType", optionChangeType
            );
        }
#endregion

#region PrintArticleReport
        /// <summary>
        /// Has the same shape as PrintCustomerReport, PrintDailyReport, PrintDepartmentReport and
        /// PrintDetailedDailyReport: one OptionZeroing pair, with the report chosen by the command
        /// string.
        /// </summary>
        public void PrintArticleReport(OptionZeroing optionZeroing)
        {
            Do("PrintArticleReport"
                ,"OptionZeroing", optionZeroing
            );
        }
#endregion

#region PrintBarcode
        /// <summary>
        /// codeLen is not computed from codeData. For example, passing "12345" with codeLen 4 sends
        /// both values unchanged, so keeping them consistent is up to the caller.
        /// </summary>
        public void PrintBarcode(OptionCodeType optionCodeType, decimal codeLen, string codeData)
        {
            Do("PrintBarcode"
                ,"OptionCodeType", optionCodeType
                ,"CodeLen", codeLen
                ,"CodeData", codeData
            );
        }
#endregion

#region PrintBriefFMDepartmentsReport
        /// <summary>
        /// The variant with no range. The ByDate and ByZBlocks variants add a start/end pair under
        /// their own command strings.
        /// </summary>
        public void PrintBriefFMDepartmentsReport()
        {
            Do("PrintBriefFMDepartmentsReport");
        }
#endregion

#region PrintBriefFMDepartmentsReportByDate
        /// <summary>
        /// The start and end dates are sent as whole DateTime values, time of day included. Nothing
        /// checks that start is not after end.
        /// </summary>
        public void PrintBriefFMDepartmentsReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("PrintBriefFMDepartmentsReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region PrintBriefFMDepartmentsReportByZBlocks
        /// <summary>
        /// The Z numbers are decimals passed as given. Fractional or reversed ranges are not
        /// rejected here.
        /// </summary>
        public void PrintBriefFMDepartmentsReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("PrintBriefFMDepartmentsReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region PrintBriefFMPaymentsReport
        /// <summary>
        /// Takes no range; the dated and Z-numbered versions follow below.
        /// </summary>
        public void PrintBriefFMPaymentsReport()
        {
            Do("PrintBriefFMPaymentsReport");
        }
#endregion

#region PrintBriefFMPaymentsReportByDate
        /// <summary>
        /// Uses the same StartDate and EndDate keys as the other ByDate report methods.
        /// </summary>
        public void PrintBriefFMPaymentsReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("PrintBriefFMPaymentsReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region PrintBriefFMPaymentsReportByZBlocks
        /// <summary>
        /// Uses the same StartZNum and EndZNum keys as the other ByZBlocks methods.
        /// </summary>
        public void PrintBriefFMPaymentsReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("PrintBriefFMPaymentsReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region PrintBriefFMReportByDate
        /// <summary>
        /// Has no departments or payments qualifier in its command string.
        /// </summary>
        public void PrintBriefFMReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("PrintBriefFMReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region PrintBriefFMReportByZBlocks
        /// <summary>
        /// Like the ByDate form, but selects its range by Z numbers.
        /// </summary>
        public void PrintBriefFMReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("PrintBriefFMReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region PrintCustomerReport
        /// <summary>
        /// One OptionZeroing pair; the command string picks the customer report.
        /// </summary>
        public void PrintCustomerReport(OptionZeroing optionZeroing)
        {
            Do("PrintCustomerReport"
                ,"OptionZeroing", optionZeroing
            );
        }
#endregion

#region PrintDailyReport
        /// <summary>
        /// One OptionZeroing pair; the command string picks the daily report.
        /// </summary>
        public void PrintDailyReport(OptionZeroing optionZeroing)
        {
            Do("PrintDailyReport"
                ,"OptionZeroing", optionZeroing
            );
        }
#endregion

#region PrintDepartmentReport
        /// <summary>
        /// One OptionZeroing pair; the command string picks the department report.
        /// </summary>
        public void PrintDepartmentReport(OptionZeroing optionZeroing)
        {
            Do("PrintDepartmentReport"
                ,"OptionZeroing", optionZeroing
            );
        }
#endregion

#region PrintDetailedDailyReport
        /// <summary>
        /// One OptionZeroing pair; this command string differs from PrintDailyReport's only by the
        /// "Detailed" prefix.
        /// </summary>
        public void PrintDetailedDailyReport(OptionZeroing optionZeroing)
        {
            Do("PrintDetailedDailyReport"
                ,"OptionZeroing", optionZeroing
            );
        }
#endregion

#region PrintDetailedFMDepartmentsReportByDate
        /// <summary>
        /// The detailed counterpart of PrintBriefFMDepartmentsReportByDate, with the same keys and
        /// order.
        /// </summary>
        public void PrintDetailedFMDepartmentsReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("PrintDetailedFMDepartmentsReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region PrintDetailedFMDepartmentsReportByZBlocks
        /// <summary>
        /// The detailed counterpart of the brief ByZBlocks departments report.
        /// </summary>
        public void PrintDetailedFMDepartmentsReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("PrintDetailedFMDepartmentsReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region PrintDetailedFMPaymentsReportByDate
        /// <summary>
        /// Sends the same date pair as the brief payments version.
        /// </summary>
        public void PrintDetailedFMPaymentsReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("PrintDetailedFMPaymentsReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region PrintDetailedFMPaymentsReportByZBlocks
        /// <summary>
        /// Sends the same Z-number pair as the brief payments version.
        /// </summary>
        public void PrintDetailedFMPaymentsReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("PrintDetailedFMPaymentsReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region PrintDetailedFMReportByDate
        /// <summary>
        /// The detailed form of PrintBriefFMReportByDate.
        /// </summary>
        public void PrintDetailedFMReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("PrintDetailedFMReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region PrintDetailedFMReportByZBlocks
        /// <summary>
        /// The detailed form of PrintBriefFMReportByZBlocks.
        /// </summary>
        public void PrintDetailedFMReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("PrintDetailedFMReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region PrintDiagnostics
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public void PrintDiagnostics()
        {
            Do("PrintDiagnostics");
        }
#endregion

#region PrintDiscountOrAddition
        /// <summary>
        /// Both DiscAddV and DiscAddP are nullable and both are always sent. Nothing here requires
        /// exactly one of them to be set. For example, (type, subtotal, 5m, null) sends DiscAddV 5
        /// and DiscAddP null.
        /// </summary>
        public void PrintDiscountOrAddition(OptionType optionType, OptionSubtotal optionSubtotal, decimal? discAddV, decimal? discAddP)
        {
            Do("PrintDiscountOrAddition"
                ,"OptionType", optionType
                ,"OptionSubtotal", optionSubtotal
                ,"DiscAddV", discAddV
                ,"DiscAddP", discAddP
            );
        }
#endregion

#region PrintEJByDateCustom
        /// <summary>
        /// The two flag bytes are passed through without combining or testing any bits. The date
        /// keys are StartRepFromDate and EndRepFromDate, the same keys PrintOrStoreEJByDate uses.
        /// </summary>
        public void PrintEJByDateCustom(byte flagsReceipts, byte flagsReports, DateTime startRepFromDate, DateTime endRepFromDate)
        {
            Do("PrintEJByDateCustom"
                ,"FlagsReceipts", flagsReceipts
                ,"FlagsReports", flagsReports
                ,"StartRepFromDate", startRepFromDate
                ,"EndRepFromDate", endRepFromDate
            );
        }
#endregion

#region PrintEJByRcpNumCustom
        /// <summary>
        /// The flag bytes are sent as given, followed by a decimal receipt-number range with no
        /// ordering check.
        /// </summary>
        public void PrintEJByRcpNumCustom(byte flagsReceipts, byte flagsReports, decimal startRcpNum, decimal endRcpNum)
        {
            Do("PrintEJByRcpNumCustom"
                ,"FlagsReceipts", flagsReceipts
                ,"FlagsReports", flagsReports
                ,"StartRcpNum", startRcpNum
                ,"EndRcpNum", endRcpNum
            );
        }
#endregion

#region PrintEJByZBlocksCustom
        /// <summary>
        /// Sends the same flags as the other Custom methods, followed by StartZNum and EndZNum.
        /// </summary>
        public void PrintEJByZBlocksCustom(byte flagsReceipts, byte flagsReports, decimal startZNum, decimal endZNum)
        {
            Do("PrintEJByZBlocksCustom"
                ,"FlagsReceipts", flagsReceipts
                ,"FlagsReports", flagsReports
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region PrintEJCustom
        /// <summary>
        /// The Custom variant with no range, so only the two flag pairs are sent.
        /// </summary>
        public void PrintEJCustom(byte flagsReceipts, byte flagsReports)
        {
            Do("PrintEJCustom"
                ,"FlagsReceipts", flagsReceipts
                ,"FlagsReports", flagsReports
            );
        }
#endregion

#region PrintLastReceiptDuplicate
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public void PrintLastReceiptDuplicate()
        {
            Do("PrintLastReceiptDuplicate");
        }
#endregion

#region PrintLogo
        /// <summary>
        /// The logo number is a decimal, and no range check is made here.
        /// </summary>
        public void PrintLogo(decimal number)
        {
            Do("PrintLogo"
                ,"Number", number
            );
        }
#endregion

#region PrintOperatorReport
        /// <summary>
        /// The zeroing option comes first and the operator number second, matching the key order in
        /// the call.
        /// </summary>
        public void PrintOperatorReport(OptionZeroing optionZeroing, decimal number)
        {
            Do("PrintOperatorReport"
                ,"OptionZeroing", optionZeroing
                ,"Number", number
            );
        }
#endregion

#region PrintOrStoreEJ
        /// <summary>
        /// The storage option is the only pair. The ranged variants add their bounds after it.
        /// </summary>
        public void PrintOrStoreEJ(OptionReportStorage optionReportStorage)
        {
            Do("PrintOrStoreEJ"
                ,"OptionReportStorage", optionReportStorage
            );
        }
#endregion

#region PrintOrStoreEJByDate
        /// <summary>
        /// The storage option stays first, followed by the date range keys shared with
        /// PrintEJByDateCustom.
        /// </summary>
        public void PrintOrStoreEJByDate(OptionReportStorage optionReportStorage, DateTime startRepFromDate, DateTime endRepFromDate)
        {
            Do("PrintOrStoreEJByDate"
                ,"OptionReportStorage", optionReportStorage
                ,"StartRepFromDate", startRepFromDate
                ,"EndRepFromDate", endRepFromDate
            );
        }
#endregion

#region PrintOrStoreEJByRcpNum
        /// <summary>
        /// The receipt-number range follows the storage option and is not checked.
        /// </summary>
        public void PrintOrStoreEJByRcpNum(OptionReportStorage optionReportStorage, decimal startRcpNum, decimal endRcpNum)
        {
            Do("PrintOrStoreEJByRcpNum"
                ,"OptionReportStorage", optionReportStorage
                ,"StartRcpNum", startRcpNum
                ,"EndRcpNum", endRcpNum
            );
        }
#endregion

#region PrintOrStoreEJByZBlocks
        /// <summary>
        /// StartZNum and EndZNum follow the storage option.
        /// </summary>
        public void PrintOrStoreEJByZBlocks(OptionReportStorage optionReportStorage, decimal startZNum, decimal endZNum)
        {
            Do("PrintOrStoreEJByZBlocks"
                ,"OptionReportStorage", optionReportStorage
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region PrintSpecialEventsFMreport
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public void PrintSpecialEventsFMreport()
        {
            Do("PrintSpecialEventsFMreport");
        }
#endregion

#region PrintText
        /// <summary>
        /// The text is sent unchanged under "Text". Nothing here splits long text or checks for
        /// null.
        /// </summary>
        public void PrintText(string text)
        {
            Do("PrintText"
                ,"Text", text
            );
        }
#endregion

#region ProgCustomerData
        /// <summary>
        /// customerNum is a decimal here, as in ReadCustomerData, but a string in the
        /// WithFDCustomerDB open methods. The name fields are CustomerCompanyName and
        /// CustomerFullName rather than the Recipient and Buyer keys the free-data open methods
        /// use.
        /// </summary>
        public void ProgCustomerData(decimal customerNum, string customerCompanyName, string customerFullName, string vATNumber, string uIC, string address, OptionUICType optionUICType)
        {
            Do("ProgCustomerData"
                ,"CustomerNum", customerNum
                ,"CustomerCompanyName", customerCompanyName
                ,"CustomerFullName", customerFullName
                ,"VATNumber", vATNumber
                ,"UIC", uIC
                ,"Address", address
                ,"OptionUICType", optionUICType
            );
        }
#endregion

#region ProgDecimalPointPosition
        /// <summary>
        /// The password comes before the option, matching the key order.
        /// </summary>
        public void ProgDecimalPointPosition(string password, OptionDecimalPointPosition optionDecimalPointPosition)
        {
            Do("ProgDecimalPointPosition"
                ,"Password", password
                ,"OptionDecimalPointPosition", optionDecimalPointPosition
            );
        }
#endregion

#region ProgDepartment
        /// <summary>
        /// price and optionDepPrice are nullable and are sent as null values when absent.
        /// AdditionalName is always sent last, even when it is null.
        /// </summary>
        public void ProgDepartment(decimal number, string name, OptionVATClass optionVATClass, decimal? price, OptionDepPrice? optionDepPrice, string additionalName)
        {
            Do("ProgDepartment"
                ,"Number", number
                ,"Name", name
                ,"OptionVATClass", optionVATClass
                ,"Price", price
                ,"OptionDepPrice", optionDepPrice
                ,"AdditionalName", additionalName
            );
        }
#endregion

#region ProgDisplayGreetingMessage
        /// <summary>
        /// Sends one greeting text pair.
        /// </summary>
        public void ProgDisplayGreetingMessage(string displayGreetingText)
        {
            Do("ProgDisplayGreetingMessage"
                ,"DisplayGreetingText", displayGreetingText
            );
        }
#endregion

#region ProgFooter
        /// <summary>
        /// Sends one footer text pair.
        /// </summary>
        public void ProgFooter(string footerText)
        {
            Do("ProgFooter"
                ,"FooterText", footerText
            );
        }
#endregion

#region ProgHeader
        /// <summary>
        /// OptionHeaderLine selects the header line, so programming several lines takes one call
        /// per line.
        /// </summary>
        public void ProgHeader(OptionHeaderLine optionHeaderLine, string headerText)
        {
            Do("ProgHeader"
                ,"OptionHeaderLine", optionHeaderLine
                ,"HeaderText", headerText
            );
        }
#endregion

#region ProgHeaderUICprefix
        /// <summary>
        /// Sends one text pair under HeaderUICprefix.
        /// </summary>
        public void ProgHeaderUICprefix(string headerUICprefix)
        {
            Do("ProgHeaderUICprefix"
                ,"HeaderUICprefix", headerUICprefix
            );
        }
#endregion

#region ProgOperator
        /// <summary>
        /// The operator number, name and password are sent in that order. Nothing here checks the
        /// number's range.
        /// </summary>
        public void ProgOperator(decimal number, string name, string password)
        {
            Do("ProgOperator"
                ,"Number", number
                ,"Name", name
                ,"Password", password
            );
        }
#endregion

#region ProgParameters
        /// <summary>
        /// All nine settings go in one call, so changing one of them still requires passing values
        /// for the other eight.
        /// </summary>
        public void ProgParameters(decimal pOSNum, OptionPrintLogo optionPrintLogo, OptionAutoOpenDrawer optionAutoOpenDrawer, OptionAutoCut optionAutoCut, OptionExternalDispManagement optionExternalDispManagement, OptionArticleReportType optionArticleReportType, OptionEnableCurrency optionEnableCurrency, OptionEJFontType optionEJFontType, OptionWorkOperatorCount optionWorkOperatorCount)
        {
            Do("ProgParameters"
                ,"POSNum", pOSNum
                ,"OptionPrintLogo", optionPrintLogo
                ,"OptionAutoOpenDrawer", optionAutoOpenDrawer
                ,"OptionAutoCut", optionAutoCut
                ,"OptionExternalDispManagement", optionExternalDispManagement
                ,"OptionArticleReportType", optionArticleReportType
                ,"OptionEnableCurrency", optionEnableCurrency
                ,"OptionEJFontType", optionEJFontType
                ,"OptionWorkOperatorCount", optionWorkOperatorCount
            );
        }
#endregion

#region ProgPayment
        /// <summary>
        /// Sends three pairs. rate is nullable and is sent as null when absent.
        /// </summary>
        public void ProgPayment(OptionPaymentNum optionPaymentNum, string name, decimal? rate)
        {
            Do("ProgPayment"
                ,"OptionPaymentNum", optionPaymentNum
                ,"Name", name
                ,"Rate", rate
            );
        }
#endregion

#region ProgPayment_Old
        /// <summary>
        /// Unlike ProgPayment, the payment slot is typed OptionNumber instead of OptionPaymentNum,
        /// and there is an extra nullable OptionCodePayment pair. Each method sends its own command
        /// string.
        /// </summary>
        public void ProgPayment_Old(OptionNumber optionNumber, string name, decimal? rate, OptionCodePayment? optionCodePayment)
        {
            Do("ProgPayment_Old"
                ,"OptionNumber", optionNumber
                ,"Name", name
                ,"Rate", rate
                ,"OptionCodePayment", optionCodePayment
            );
        }
#endregion

#region ProgPLUbarcode
        /// <summary>
        /// Sends the PLU number with one barcode string.
        /// </summary>
        public void ProgPLUbarcode(decimal pLUNum, string barcode)
        {
            Do("ProgPLUbarcode"
                ,"PLUNum", pLUNum
                ,"Barcode", barcode
            );
        }
#endregion

#region ProgPLUgeneral
        /// <summary>
        /// belongToDepNum is an int, while the other numbers in this file are decimals, so its pair
        /// carries an int value. Compared with ProgPLU_Old, this method adds OptionPrice and
        /// OptionSingleTransaction.
        /// </summary>
        public void ProgPLUgeneral(decimal pLUNum, string name, decimal price, OptionPrice optionPrice, OptionVATClass optionVATClass, int belongToDepNum, OptionSingleTransaction optionSingleTransaction)
        {
            Do("ProgPLUgeneral"
                ,"PLUNum", pLUNum
                ,"Name", name
                ,"Price", price
                ,"OptionPrice", optionPrice
                ,"OptionVATClass", optionVATClass
                ,"BelongToDepNum", belongToDepNum
                ,"OptionSingleTransaction", optionSingleTransaction
            );
        }
#endregion

#region ProgPLUprice
        /// <summary>
        /// Sends only the price fields of a PLU, using the same OptionPrice type as ProgPLUgeneral.
        /// </summary>
        public void ProgPLUprice(decimal pLUNum, decimal price, OptionPrice optionPrice)
        {
            Do("ProgPLUprice"
                ,"PLUNum", pLUNum
                ,"Price", price
                ,"OptionPrice", optionPrice
            );
        }
#endregion

#region ProgPLUqty
        /// <summary>
        /// The quantity is a decimal and is paired with a quantity-type option.
        /// </summary>
        public void ProgPLUqty(decimal pLUNum, decimal availableQuantity, OptionQuantityType optionQuantityType)
        {
            Do("ProgPLUqty"
                ,"PLUNum", pLUNum
                ,"AvailableQuantity", availableQuantity
                ,"OptionQuantityType", optionQuantityType
            );
        }
#endregion

#region ProgPLU_Old
        /// <summary>
        /// Has the same first five keys as ProgPLUgeneral, minus OptionPrice, and lacks the
        /// trailing OptionSingleTransaction.
        /// </summary>
        public void ProgPLU_Old(decimal pLUNum, string name, decimal price, OptionVATClass optionVATClass, int belongToDepNum)
        {
            Do("ProgPLU_Old"
                ,"PLUNum", pLUNum
                ,"Name", name
                ,"Price", price
                ,"OptionVATClass", optionVATClass
                ,"BelongToDepNum", belongToDepNum
            );
        }
#endregion

#region ProgramDailyReportParameter
        /// <summary>
        /// Takes an OptionDailyReport, the same type ReadDailyReportParameter returns, so a value
        /// read there can be passed straight back here.
        /// </summary>
        public void ProgramDailyReportParameter(OptionDailyReport optionDailyReport)
        {
            Do("ProgramDailyReportParameter"
                ,"OptionDailyReport", optionDailyReport
            );
        }
#endregion

#region ProgramNBLParameter
        /// <summary>
        /// Sends a single enum pair.
        /// </summary>
        public void ProgramNBLParameter(OptionNBL optionNBL)
        {
            Do("ProgramNBLParameter"
                ,"OptionNBL", optionNBL
            );
        }
#endregion

#region ProgramTransferAmountParam_RA
        /// <summary>
        /// Sends a single enum pair.
        /// </summary>
        public void ProgramTransferAmountParam_RA(OptionTransferAmount optionTransferAmount)
        {
            Do("ProgramTransferAmountParam_RA"
                ,"OptionTransferAmount", optionTransferAmount
            );
        }
#endregion

#region ProgramWeightBarcodeFormat
        /// <summary>
        /// Sends a single enum pair.
        /// </summary>
        public void ProgramWeightBarcodeFormat(OptionBarcodeFormat optionBarcodeFormat)
        {
            Do("ProgramWeightBarcodeFormat"
                ,"OptionBarcodeFormat", optionBarcodeFormat
            );
        }
#endregion

#region ProgVATrates
        /// <summary>
        /// Takes the password plus eight rates numbered 0 through 7, so nine pairs follow the
        /// command string. All eight rates must be supplied on every call.
        /// </summary>
        public void ProgVATrates(string password, decimal vATrate0, decimal vATrate1, decimal vATrate2, decimal vATrate3, decimal vATrate4, decimal vATrate5, decimal vATrate6, decimal vATrate7)
        {
            Do("ProgVATrates"
                ,"Password", password
                ,"VATrate0", vATrate0
                ,"VATrate1", vATrate1
                ,"VATrate2", vATrate2
                ,"VATrate3", vATrate3
                ,"VATrate4", vATrate4
                ,"VATrate5", vATrate5
                ,"VATrate6", vATrate6
                ,"VATrate7", vATrate7
            );
        }
#endregion

#region  RawRead
        /// <summary>
        /// Keeps Do's result and passes it through CreateRes&lt;byte[]&gt;. count is a decimal and
        /// endChar a string, both sent unchanged.
        /// </summary>
        public byte[] RawRead(decimal count, string endChar)
        {
            return CreateRes<byte[]>(Do("RawRead"
                ,"Count", count
                ,"EndChar", endChar
            ));
        }
#endregion

#region RawWrite
        /// <summary>
        /// The array is sent under "Bytes"; nothing here checks its length or whether it is null.
        /// </summary>
        public void RawWrite(byte[] bytes)
        {
            Do("RawWrite"
                ,"Bytes", bytes
            );
        }
#endregion

#region  ReadBluetooth_Password
        /// <summary>
        /// Takes no arguments. Do's return value is turned into a Bluetooth_PasswordRes by
        /// CreateRes.
        /// </summary>
        public Bluetooth_PasswordRes ReadBluetooth_Password()
        {
            return CreateRes<Bluetooth_PasswordRes>(Do("ReadBluetooth_Password"));
        }
#endregion

#region  ReadBluetooth_Status
        /// <summary>
        /// Returns an enum value produced by CreateRes&lt;OptionBTstatus&gt; from Do's return
        /// value.
        /// </summary>
        public OptionBTstatus ReadBluetooth_Status()
        {
            return CreateRes<OptionBTstatus>(Do("ReadBluetooth_Status"));
        }
#endregion

#region ReadBriefFMDepartmentsReportByDate
        /// <summary>
        /// Although the name starts with Read, the method is void and discards Do's return value.
        /// It takes the same arguments as PrintBriefFMDepartmentsReportByDate and differs only in
        /// its command string.
        /// </summary>
        public void ReadBriefFMDepartmentsReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("ReadBriefFMDepartmentsReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region ReadBriefFMDepartmentsReportByZBlocks
        /// <summary>
        /// Void, like the other Read...Report methods here, so no result reaches the caller.
        /// </summary>
        public void ReadBriefFMDepartmentsReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("ReadBriefFMDepartmentsReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region ReadBriefFMPaymentsReportByDate
        /// <summary>
        /// Uses the same keys as PrintBriefFMPaymentsReportByDate under a different command string.
        /// </summary>
        public void ReadBriefFMPaymentsReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("ReadBriefFMPaymentsReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region ReadBriefFMPaymentsReportByZBlocks
        /// <summary>
        /// Returns nothing and sends the Z-number pair.
        /// </summary>
        public void ReadBriefFMPaymentsReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("ReadBriefFMPaymentsReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region ReadBriefFMReportByDate
        /// <summary>
        /// Returns nothing and sends the date pair.
        /// </summary>
        public void ReadBriefFMReportByDate(DateTime startDate, DateTime endDate)
        {
            Do("ReadBriefFMReportByDate"
                ,"StartDate", startDate
                ,"EndDate", endDate
            );
        }
#endregion

#region ReadBriefFMReportByZBlocks
        /// <summary>
        /// Returns nothing and sends the Z-number pair.
        /// </summary>
        public void ReadBriefFMReportByZBlocks(decimal startZNum, decimal endZNum)
        {
            Do("ReadBriefFMReportByZBlocks"
                ,"StartZNum", startZNum
                ,"EndZNum", endZNum
            );
        }
#endregion

#region  ReadCurrentOrLastReceiptPaymentAmounts
        /// <summary>
        /// Takes no arguments. The typed result comes from CreateRes.
        /// </summary>
        public CurrentOrLastReceiptPaymentAmountsRes ReadCurrentOrLastReceiptPaymentAmounts()
        {
            return CreateRes<CurrentOrLastReceiptPaymentAmountsRes>(Do("ReadCurrentOrLastReceiptPaymentAmounts"));
        }
#endregion

#region  ReadCurrentReceiptInfo
        /// <summary>
        /// Takes no arguments. CreateRes produces a CurrentReceiptInfoRes from Do's return value.
        /// </summary>
        public CurrentReceiptInfoRes ReadCurrentReceiptInfo()
        {
            return CreateRes<CurrentReceiptInfoRes>(Do("ReadCurrentReceiptInfo"));
        }
#endregion

#region  ReadCustomerData
        /// <summary>
        /// customerNum is a decimal, matching ProgCustomerData.
        /// </summary>
        public CustomerDataRes ReadCustomerData(decimal customerNum)
        {
            return CreateRes<CustomerDataRes>(Do("ReadCustomerData"
                ,"CustomerNum", customerNum
            ));
        }
#endregion

#region  ReadDailyAvailableAmounts
        /// <summary>
        /// Takes no arguments; CreateRes shapes the result.
        /// </summary>
        public DailyAvailableAmountsRes ReadDailyAvailableAmounts()
        {
            return CreateRes<DailyAvailableAmountsRes>(Do("ReadDailyAvailableAmounts"));
        }
#endregion

#region  ReadDailyAvailableAmounts_Old
        /// <summary>
        /// Sends its own "_Old" command string and returns a separate _OldRes type, distinct from
        /// ReadDailyAvailableAmounts.
        /// </summary>
        public DailyAvailableAmounts_OldRes ReadDailyAvailableAmounts_Old()
        {
            return CreateRes<DailyAvailableAmounts_OldRes>(Do("ReadDailyAvailableAmounts_Old"));
        }
#endregion

#region  ReadDailyCounters
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public DailyCountersRes ReadDailyCounters()
        {
            return CreateRes<DailyCountersRes>(Do("ReadDailyCounters"));
        }
#endregion

#region  ReadDailyCountersByOperator
        /// <summary>
        /// Sends the operator number as a decimal under OperNum.
        /// </summary>
        public DailyCountersByOperatorRes ReadDailyCountersByOperator(decimal operNum)
        {
            return CreateRes<DailyCountersByOperatorRes>(Do("ReadDailyCountersByOperator"
                ,"OperNum", operNum
            ));
        }
#endregion

#region  ReadDailyGeneralRegistersByOperator
        /// <summary>
        /// Uses the same OperNum pair as the other ByOperator reads.
        /// </summary>
        public DailyGeneralRegistersByOperatorRes ReadDailyGeneralRegistersByOperator(decimal operNum)
        {
            return CreateRes<DailyGeneralRegistersByOperatorRes>(Do("ReadDailyGeneralRegistersByOperator"
                ,"OperNum", operNum
            ));
        }
#endregion

#region  ReadDailyPO
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public DailyPORes ReadDailyPO()
        {
            return CreateRes<DailyPORes>(Do("ReadDailyPO"));
        }
#endregion

#region  ReadDailyPObyOperator
        /// <summary>
        /// Sends the operator number as its only pair.
        /// </summary>
        public DailyPObyOperatorRes ReadDailyPObyOperator(decimal operNum)
        {
            return CreateRes<DailyPObyOperatorRes>(Do("ReadDailyPObyOperator"
                ,"OperNum", operNum
            ));
        }
#endregion

#region ReadDailyPObyOperator_Old
        /// <summary>
        /// Uses the same OperNum pair as ReadDailyPObyOperator but a different command string and a
        /// separate result type.
        /// </summary>
        public DailyPObyOperator_OldRes ReadDailyPObyOperator_Old(decimal operNum)
        {
            return CreateRes<DailyPObyOperator_OldRes>(Do("ReadDailyPObyOperator_Old"
                ,"OperNum", operNum
            ));
        }
#endregion

#region ReadDailyPO_Old
        /// <summary>
        /// The "_Old" counterpart of ReadDailyPO.
        /// </summary>
        public DailyPO_OldRes ReadDailyPO_Old()
        {
            return CreateRes<DailyPO_OldRes>(Do("ReadDailyPO_Old"));
        }
#endregion

#region  ReadDailyRA
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public DailyRARes ReadDailyRA()
        {
            return CreateRes<DailyRARes>(Do("ReadDailyRA"));
        }
#endregion

#region  ReadDailyRAbyOperator
        /// <summary>
        /// Sends the operator number as its only pair.
        /// </summary>
        public DailyRAbyOperatorRes ReadDailyRAbyOperator(decimal operNum)
        {
            return CreateRes<DailyRAbyOperatorRes>(Do("ReadDailyRAbyOperator"
                ,"OperNum", operNum
            ));
        }
#endregion

#region  ReadDailyRAbyOperator_Old
        /// <summary>
        /// The "_Old" form of ReadDailyRAbyOperator, with its own result type.
        /// </summary>
        public DailyRAbyOperator_OldRes ReadDailyRAbyOperator_Old(decimal operNum)
        {
            return CreateRes<DailyRAbyOperator_OldRes>(Do("ReadDailyRAbyOperator_Old"
                ,"OperNum", operNum
            ));
        }
#endregion

#region  ReadDailyRA_Old
        /// <summary>
        /// The "_Old" counterpart of ReadDailyRA.
        /// </summary>
        public DailyRA_OldRes ReadDailyRA_Old()
        {
            return CreateRes<DailyRA_OldRes>(Do("ReadDailyRA_Old"));
        }
#endregion

#region  ReadDailyReceivedSalesAmounts
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public DailyReceivedSalesAmountsRes ReadDailyReceivedSalesAmounts()
        {
            return CreateRes<DailyReceivedSalesAmountsRes>(Do("ReadDailyReceivedSalesAmounts"));
        }
#endregion

#region  ReadDailyReceivedSalesAmountsByOperator
        /// <summary>
        /// Sends OperNum as a decimal.
        /// </summary>
        public DailyReceivedSalesAmountsByOperatorRes ReadDailyReceivedSalesAmountsByOperator(decimal operNum)
        {
            return CreateRes<DailyReceivedSalesAmountsByOperatorRes>(Do("ReadDailyReceivedSalesAmountsByOperator"
                ,"OperNum", operNum
            ));
        }
#endregion

#region ReadDailyReceivedSalesAmountsByOperator_Old
        /// <summary>
        /// The "_Old" variant, with its own command string and result type.
        /// </summary>
        public DailyReceivedSalesAmountsByOperator_OldRes ReadDailyReceivedSalesAmountsByOperator_Old(decimal operNum)
        {
            return CreateRes<DailyReceivedSalesAmountsByOperator_OldRes>(Do("ReadDailyReceivedSalesAmountsByOperator_Old"
                ,"OperNum", operNum
            ));
        }
#endregion

#region ReadDailyReceivedSalesAmounts_Old
        /// <summary>
        /// The "_Old" counterpart of ReadDailyReceivedSalesAmounts.
        /// </summary>
        public DailyReceivedSalesAmounts_OldRes ReadDailyReceivedSalesAmounts_Old()
        {
            return CreateRes<DailyReceivedSalesAmounts_OldRes>(Do("ReadDailyReceivedSalesAmounts_Old"));
        }
#endregion

#region ReadDailyReportParameter
        /// <summary>
        /// Returns the same OptionDailyReport type that ProgramDailyReportParameter takes,
        /// converted from Do's return value by CreateRes.
        /// </summary>
        public OptionDailyReport ReadDailyReportParameter()
        {
            return CreateRes<OptionDailyReport>(Do("ReadDailyReportParameter"));
        }
#endregion
}


}
