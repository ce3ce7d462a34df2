/*
 * Adds to the partial FP class a long series of thin command wrappers, plus the loading and
 * sending of a definitions document. Each wrapper calls Do with a command name followed by
 * alternating parameter-name strings and argument values. Wrappers that return something hand Do's
 * result to CreateRes<T>, with T ranging over result classes, enums, string, decimal and DateTime.
 * The constructor reads Defs.xml into devs once, and SendDefinitions parses that text on each call
 * and passes the resulting element to SendRAWRequest.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace LansaNex {
public partial class FP : FPcore {
/// <summary>
/// Raw text of the definitions document, filled in the constructor. It is public and parsed only in
/// SendDefinitions, so a caller may replace it in between, and malformed text goes unnoticed until
/// SendDefinitions runs.
/// </summary>
public string devs;

/// <summary>
/// devs comes from Defs.xml beside the program.
/// </summary>
public FP() {
    devs = File.ReadAllText(Path.Combine(folder, "Defs.xml"));
}

/// <summary>
/// Returning wrappers share one shape: Do receives the command name and any parameters, and its
/// return value is handed to CreateRes&lt;T&gt;, whose result is returned as the declared type,
/// here DailyReturnedChangeAmountsRes.
/// </summary>
public DailyReturnedChangeAmountsRes ReadDailyReturnedChangeAmounts() { return CreateRes<DailyReturnedChangeAmountsRes>(Do("ReadDailyReturnedChangeAmounts")); }
/// <summary>
/// Parameter names are literal strings, so Do sees the text OperNum rather than the C# name
/// operNum; renaming the C# parameter changes nothing sent, but editing the string does.
/// </summary>
public DailyReturnedChangeAmountsByOperatorRes ReadDailyReturnedChangeAmountsByOperator(decimal operNum) { return CreateRes<DailyReturnedChangeAmountsByOperatorRes>(Do("ReadDailyReturnedChangeAmountsByOperator","OperNum",operNum)); }
public DailyReturnedChangeAmountsByOperator_OldRes ReadDailyReturnedChangeAmountsByOperator_Old(decimal operNum) { return CreateRes<DailyReturnedChangeAmountsByOperator_OldRes>(Do("ReadDailyReturnedChangeAmountsByOperator_Old","OperNum",operNum)); }
public DailyReturnedChangeAmounts_OldRes ReadDailyReturnedChangeAmounts_Old() { return CreateRes<DailyReturnedChangeAmounts_OldRes>(Do("ReadDailyReturnedChangeAmounts_Old")); }
public DailySaleAndStornoAmountsByVATRes ReadDailySaleAndStornoAmountsByVAT() { return CreateRes<DailySaleAndStornoAmountsByVATRes>(Do("ReadDailySaleAndStornoAmountsByVAT")); }
/// <summary>
/// CreateRes is used with non-class types as well: DateTime here, an enum in ReadDecimalPoint, and
/// string and decimal further down.
/// </summary>
public DateTime ReadDateTime() { return CreateRes<DateTime>(Do("ReadDateTime")); }
public OptionDecimalPointPosition ReadDecimalPoint() { return CreateRes<OptionDecimalPointPosition>(Do("ReadDecimalPoint")); }
public DepartmentRes ReadDepartment(decimal depNum) { return CreateRes<DepartmentRes>(Do("ReadDepartment","DepNum",depNum)); }
public DepartmentAllRes ReadDepartmentAll(decimal depNum) { return CreateRes<DepartmentAllRes>(Do("ReadDepartmentAll","DepNum",depNum)); }
/// <summary>
/// Void wrappers discard whatever Do returns; these report commands take a date range or a Z-block
/// range, each sent as a start value followed by an end value.
/// </summary>
public void ReadDetailedFMDepartmentsReportByDate(DateTime startDate, DateTime endDate) { Do("ReadDetailedFMDepartmentsReportByDate","StartDate",startDate,"EndDate",endDate); }
public void ReadDetailedFMDepartmentsReportByZBlocks(decimal startZNum, decimal endZNum) { Do("ReadDetailedFMDepartmentsReportByZBlocks","StartZNum",startZNum,"EndZNum",endZNum); }
public void ReadDetailedFMPaymentsReportByDate(DateTime startDate, DateTime endDate) { Do("ReadDetailedFMPaymentsReportByDate","StartDate",startDate,"EndDate",endDate); }
public void ReadDetailedFMPaymentsReportByZBlocks(decimal startZNum, decimal endZNum) { Do("ReadDetailedFMPaymentsReportByZBlocks","StartZNum",startZNum,"EndZNum",endZNum); }
public void ReadDetailedFMReportByDate(DateTime startDate, DateTime endDate) { Do("ReadDetailedFMReportByDate","StartDate",startDate,"EndDate",endDate); }
public void ReadDetailedFMReportByZBlocks(decimal startZNum, decimal endZNum) { Do("ReadDetailedFMReportByZBlocks","StartZNum",startZNum,"EndZNum",endZNum); }
public DetailedPrinterStatusRes ReadDetailedPrinterStatus() { return CreateRes<DetailedPrinterStatusRes>(Do("ReadDetailedPrinterStatus")); }
public DeviceModuleSupportRes ReadDeviceModuleSupport() { return CreateRes<DeviceModuleSupportRes>(Do("ReadDeviceModuleSupport")); }
public DeviceModuleSupportByFirmwareRes ReadDeviceModuleSupportByFirmware() { return CreateRes<DeviceModuleSupportByFirmwareRes>(Do("ReadDeviceModuleSupportByFirmware")); }
public OptionDhcpStatus ReadDHCP_Status() { return CreateRes<OptionDhcpStatus>(Do("ReadDHCP_Status")); }
public string ReadDisplayGreetingMessage() { return CreateRes<string>(Do("ReadDisplayGreetingMessage")); }
/// <summary>
/// ReadEJ and its ByDate, ByReceiptNum and ByZBlocks forms take an OptionReportFormat, while the
/// Custom forms take OptionStorageReport, OptionCSVformat and two flag bytes instead.
/// ReadEJByZBlocks names its range StartNo/EndNo, whereas ReadEJByZBlocksCustom uses
/// StartZNum/EndZNum.
/// </summary>
public void ReadEJ(OptionReportFormat optionReportFormat) { Do("ReadEJ","OptionReportFormat",optionReportFormat); }
public void ReadEJByDate(OptionReportFormat optionReportFormat, DateTime startRepFromDate, DateTime endRepFromDate) { Do("ReadEJByDate","OptionReportFormat",optionReportFormat,"StartRepFromDate",startRepFromDate,"EndRepFromDate",endRepFromDate); }
/// <summary>
/// flagsReceipts and flagsReports are sent as raw bytes; no bit meanings are built or checked here.
/// </summary>
public void ReadEJByDateCustom(OptionStorageReport optionStorageReport, OptionCSVformat optionCSVformat, byte flagsReceipts, byte flagsReports, DateTime startRepFromDate, DateTime endRepFromDate) { Do("ReadEJByDateCustom","OptionStorageReport",optionStorageReport,"OptionCSVformat",optionCSVformat,"FlagsReceipts",flagsReceipts,"FlagsReports",flagsReports,"StartRepFromDate",startRepFromDate,"EndRepFromDate",endRepFromDate); }
public void ReadEJByReceiptNum(OptionReportFormat optionReportFormat, decimal startRcpNum, decimal endRcpNum) { Do("ReadEJByReceiptNum","OptionReportFormat",optionReportFormat,"StartRcpNum",startRcpNum,"EndRcpNum",endRcpNum); }
public void ReadEJByReceiptNumCustom(OptionStorageReport optionStorageReport, OptionCSVformat optionCSVformat, byte flagsReceipts, byte flagsReports, decimal startRcpNum, decimal endRcpNum) { Do("ReadEJByReceiptNumCustom","OptionStorageReport",optionStorageReport,"OptionCSVformat",optionCSVformat,"FlagsReceipts",flagsReceipts,"FlagsReports",flagsReports,"StartRcpNum",startRcpNum,"EndRcpNum",endRcpNum); }
public void ReadEJByZBlocks(OptionReportFormat optionReportFormat, decimal startNo, decimal endNo) { Do("ReadEJByZBlocks","OptionReportFormat",optionReportFormat,"StartNo",startNo,"EndNo",endNo); }
public void ReadEJByZBlocksCustom(OptionStorageReport optionStorageReport, OptionCSVformat optionCSVformat, byte flagsReceipts, byte flagsReports, decimal startZNum, decimal endZNum) { Do("ReadEJByZBlocksCustom","OptionStorageReport",optionStorageReport,"OptionCSVformat",optionCSVformat,"FlagsReceipts",flagsReceipts,"FlagsReports",flagsReports,"StartZNum",startZNum,"EndZNum",endZNum); }
public void ReadEJCustom(OptionStorageReport optionStorageReport, OptionCSVformat optionCSVformat, byte flagsReceipts, byte flagsReports) { Do("ReadEJCustom","OptionStorageReport",optionStorageReport,"OptionCSVformat",optionCSVformat,"FlagsReceipts",flagsReceipts,"FlagsReports",flagsReports); }
/// <summary>
/// Only the ASCII form sends a QRSymbol string besides the receipt number; the BMP and Data forms
/// send RcpNum alone.
/// </summary>
public void ReadElectronicReceipt_QR_ASCII(decimal rcpNum, string qRSymbol) { Do("ReadElectronicReceipt_QR_ASCII","RcpNum",rcpNum,"QRSymbol",qRSymbol); }
public void ReadElectronicReceipt_QR_BMP(decimal rcpNum) { Do("ReadElectronicReceipt_QR_BMP","RcpNum",rcpNum); }
public void ReadElectronicReceipt_QR_Data(decimal rcpNum) { Do("ReadElectronicReceipt_QR_Data","RcpNum",rcpNum); }
public string ReadFMfreeRecords() { return CreateRes<string>(Do("ReadFMfreeRecords")); }
public string ReadFooter() { return CreateRes<string>(Do("ReadFooter")); }
public GeneralDailyRegistersRes ReadGeneralDailyRegisters() { return CreateRes<GeneralDailyRegistersRes>(Do("ReadGeneralDailyRegisters")); }
public GrandFiscalSalesAndStornoAmountsRes ReadGrandFiscalSalesAndStornoAmounts() { return CreateRes<GrandFiscalSalesAndStornoAmountsRes>(Do("ReadGrandFiscalSalesAndStornoAmounts")); }
public HeaderRes ReadHeader(OptionHeaderLine optionHeaderLine) { return CreateRes<HeaderRes>(Do("ReadHeader","OptionHeaderLine",optionHeaderLine)); }
public string ReadHeaderUICPrefix() { return CreateRes<string>(Do("ReadHeaderUICPrefix")); }
public InvoiceRangeRes ReadInvoiceRange() { return CreateRes<InvoiceRangeRes>(Do("ReadInvoiceRange")); }
public LastDailyReportAvailableAmountsRes ReadLastDailyReportAvailableAmounts() { return CreateRes<LastDailyReportAvailableAmountsRes>(Do("ReadLastDailyReportAvailableAmounts")); }
public LastDailyReportInfoRes ReadLastDailyReportInfo() { return CreateRes<LastDailyReportInfoRes>(Do("ReadLastDailyReportInfo")); }
public string ReadLastDailySignature() { return CreateRes<string>(Do("ReadLastDailySignature")); }
public decimal ReadLastReceiptNum() { return CreateRes<decimal>(Do("ReadLastReceiptNum")); }
public string ReadLastReceiptQRcodeData() { return CreateRes<string>(Do("ReadLastReceiptQRcodeData")); }
public string ReadNBLParameter() { return CreateRes<string>(Do("ReadNBLParameter")); }
public OperatorNamePasswordRes ReadOperatorNamePassword(decimal number) { return CreateRes<OperatorNamePasswordRes>(Do("ReadOperatorNamePassword","Number",number)); }
public ParametersRes ReadParameters() { return CreateRes<ParametersRes>(Do("ReadParameters")); }
public PaymentsRes ReadPayments() { return CreateRes<PaymentsRes>(Do("ReadPayments")); }
public PaymentsPositionsRes ReadPaymentsPositions() { return CreateRes<PaymentsPositionsRes>(Do("ReadPaymentsPositions")); }
public Payments_OldRes ReadPayments_Old() { return CreateRes<Payments_OldRes>(Do("ReadPayments_Old")); }
public PLUallDataRes ReadPLUallData(decimal pLUNum) { return CreateRes<PLUallDataRes>(Do("ReadPLUallData","PLUNum",pLUNum)); }
public PLUbarcodeRes ReadPLUbarcode(decimal pLUNum) { return CreateRes<PLUbarcodeRes>(Do("ReadPLUbarcode","PLUNum",pLUNum)); }
public PLUgeneralRes ReadPLUgeneral(decimal pLUNum) { return CreateRes<PLUgeneralRes>(Do("ReadPLUgeneral","PLUNum",pLUNum)); }
public PLUpriceRes ReadPLUprice(decimal pLUNum) { return CreateRes<PLUpriceRes>(Do("ReadPLUprice","PLUNum",pLUNum)); }
public PLUqtyRes ReadPLUqty(decimal pLUNum) { return CreateRes<PLUqtyRes>(Do("ReadPLUqty","PLUNum",pLUNum)); }
public PLU_OldRes ReadPLU_Old(decimal pLUNum) { return CreateRes<PLU_OldRes>(Do("ReadPLU_Old","PLUNum",pLUNum)); }
public RegistrationInfoRes ReadRegistrationInfo() { return CreateRes<RegistrationInfoRes>(Do("ReadRegistrationInfo")); }
public SerialAndFiscalNumsRes ReadSerialAndFiscalNums() { return CreateRes<SerialAndFiscalNumsRes>(Do("ReadSerialAndFiscalNums")); }
public string ReadSpecifiedReceiptQRcodeData(decimal rcpNum) { return CreateRes<string>(Do("ReadSpecifiedReceiptQRcodeData","RcpNum",rcpNum)); }
public StatusRes ReadStatus() { return CreateRes<StatusRes>(Do("ReadStatus")); }
/// <summary>
/// A single OptionAddressType is sent, yet the result class holds five address strings, one per
/// member.
/// </summary>
public TCP_AddressesRes ReadTCP_Addresses(OptionAddressType optionAddressType) { return CreateRes<TCP_AddressesRes>(Do("ReadTCP_Addresses","OptionAddressType",optionAddressType)); }
public OptionTCPAutoStart ReadTCP_AutoStartStatus() { return CreateRes<OptionTCPAutoStart>(Do("ReadTCP_AutoStartStatus")); }
public TCP_PasswordRes ReadTCP_Password() { return CreateRes<TCP_PasswordRes>(Do("ReadTCP_Password")); }
public OptionUsedModule ReadTCP_UsedModule() { return CreateRes<OptionUsedModule>(Do("ReadTCP_UsedModule")); }
public string ReadTransferAmountParam_RA() { return CreateRes<string>(Do("ReadTransferAmountParam_RA")); }
public VATratesRes ReadVATrates() { return CreateRes<VATratesRes>(Do("ReadVATrates")); }
public VersionRes ReadVersion() { return CreateRes<VersionRes>(Do("ReadVersion")); }
public string ReadWeightBarcodeFormat() { return CreateRes<string>(Do("ReadWeightBarcodeFormat")); }
public WiFi_NetworkNameRes ReadWiFi_NetworkName() { return CreateRes<WiFi_NetworkNameRes>(Do("ReadWiFi_NetworkName")); }
public WiFi_PasswordRes ReadWiFi_Password() { return CreateRes<WiFi_PasswordRes>(Do("ReadWiFi_Password")); }
public decimal Read_IdleTimeout() { return CreateRes<decimal>(Do("Read_IdleTimeout")); }
/// <summary>
/// All six values go to Do, null included for optionPrintAvailability; operPass is sent as a plain
/// string beside the operator number.
/// </summary>
public void ReceivedOnAccount_PaidOut(decimal operNum, string operPass, OptionPayType optionPayType, decimal amount, OptionPrintAvailability? optionPrintAvailability, string text) { Do("ReceivedOnAccount_PaidOut","OperNum",operNum,"OperPass",operPass,"OptionPayType",optionPayType,"Amount",amount,"OptionPrintAvailability",optionPrintAvailability,"Text",text); }
public void SaveNetworkSettings() { Do("SaveNetworkSettings"); }
public void ScanAndPrintWiFiNetworks() { Do("ScanAndPrintWiFiNetworks"); }
/// <summary>
/// The FractQty forms send Quantity as a string, while the other Sell wrappers send a nullable
/// decimal; depNum is an int here but a nullable decimal in
/// SellPLUwithSpecifiedVATfor200DepRangeDevice.
/// </summary>
public void SellFractQtyPLUfromDep(string namePLU, decimal price, string quantity, decimal? discAddP, decimal? discAddV, int depNum) { Do("SellFractQtyPLUfromDep","NamePLU",namePLU,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV,"DepNum",depNum); }
public void SellFractQtyPLUwithSpecifiedVAT(string namePLU, OptionVATClass optionVATClass, decimal price, string quantity, decimal? discAddP, decimal? discAddV) { Do("SellFractQtyPLUwithSpecifiedVAT","NamePLU",namePLU,"OptionVATClass",optionVATClass,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV); }
public void SellFractQtyPLUwithSpecifiedVATfromDep(string namePLU, OptionVATClass optionVATClass, decimal price, string quantity, decimal? discAddP, decimal? discAddV, int depNum) { Do("SellFractQtyPLUwithSpecifiedVATfromDep","NamePLU",namePLU,"OptionVATClass",optionVATClass,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV,"DepNum",depNum); }
/// <summary>
/// Quantity and the two discount values are nullable and passed on exactly as given, null included.
/// </summary>
public void SellPLUfromDep(string namePLU, decimal price, decimal? quantity, decimal? discAddP, decimal? discAddV, int depNum) { Do("SellPLUfromDep","NamePLU",namePLU,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV,"DepNum",depNum); }
/// <summary>
/// Sends the same parameter names as SellPLUfromDep under a different command name, with DepNum
/// second; the order of pairs in the call is the order Do receives them.
/// </summary>
public void SellPLUfromDep_(string namePLU, int depNum, decimal price, decimal? quantity, decimal? discAddP, decimal? discAddV) { Do("SellPLUfromDep_","NamePLU",namePLU,"DepNum",depNum,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV); }
/// <summary>
/// Identifies the item by PLUNum, so price and quantity are optional here, and the sign goes out as
/// OptionSign.
/// </summary>
public void SellPLUFromFD_DB(OptionSign optionSign, decimal pLUNum, decimal? price, decimal? quantity, decimal? discAddP, decimal? discAddV) { Do("SellPLUFromFD_DB","OptionSign",optionSign,"PLUNum",pLUNum,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV); }
public void SellPLUwithSpecifiedVAT(string namePLU, OptionVATClass optionVATClass, decimal price, decimal? quantity, decimal? discAddP, decimal? discAddV) { Do("SellPLUwithSpecifiedVAT","NamePLU",namePLU,"OptionVATClass",optionVATClass,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV); }
public void SellPLUwithSpecifiedVATfor200DepRangeDevice(string namePLU, OptionVATClass optionVATClass, decimal price, decimal? quantity, decimal? discAddP, decimal? discAddV, decimal? depNum) { Do("SellPLUwithSpecifiedVATfor200DepRangeDevice","NamePLU",namePLU,"OptionVATClass",optionVATClass,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV,"DepNum",depNum); }
public void SellPLUwithSpecifiedVATfromDep(string namePLU, OptionVATClass optionVATClass, decimal price, decimal? quantity, decimal? discAddP, decimal? discAddV, int depNum) { Do("SellPLUwithSpecifiedVATfromDep","NamePLU",namePLU,"OptionVATClass",optionVATClass,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV,"DepNum",depNum); }
/// <summary>
/// Same names as SellPLUwithSpecifiedVATfromDep under a different command, but with DepNum second
/// and the VAT class last and nullable.
/// </summary>
public void SellPLUwithSpecifiedVATfromDep_(string namePLU, int depNum, decimal price, decimal? quantity, decimal? discAddP, decimal? discAddV, OptionVATClass? optionVATClass) { Do("SellPLUwithSpecifiedVATfromDep_","NamePLU",namePLU,"DepNum",depNum,"Price",price,"Quantity",quantity,"DiscAddP",discAddP,"DiscAddV",discAddV,"OptionVATClass",optionVATClass); }
public void SetActiveLogoNum(string logoNumber) { Do("SetActiveLogoNum","LogoNumber",logoNumber); }
/// <summary>
/// PassLength is supplied by the caller alongside the password rather than computed from it;
/// SetTCPpassword, SetWiFi_NetworkName and SetWiFi_Password follow the same length-plus-text
/// pattern.
/// </summary>
public void SetBluetooth_Password(decimal passLength, string password) { Do("SetBluetooth_Password","PassLength",passLength,"Password",password); }
public void SetBluetooth_Status(OptionBTstatus optionBTstatus) { Do("SetBluetooth_Status","OptionBTstatus",optionBTstatus); }
public void SetCustomerUIC(string password, string uIC, OptionUICType optionUICType) { Do("SetCustomerUIC","Password",password,"UIC",uIC,"OptionUICType",optionUICType); }
public void SetDateTime(DateTime dateTime) { Do("SetDateTime","DateTime",dateTime); }
/// <summary>
/// Writes the address chosen by OptionAddressType; ReadTCP_Addresses is the matching read.
/// </summary>
public void SetDeviceTCP_Addresses(OptionAddressType optionAddressType, string deviceAddress) { Do("SetDeviceTCP_Addresses","OptionAddressType",optionAddressType,"DeviceAddress",deviceAddress); }
public void SetDHCP_Enabled(OptionDHCPEnabled optionDHCPEnabled) { Do("SetDHCP_Enabled","OptionDHCPEnabled",optionDHCPEnabled); }
public void SetFiscalDeviceType(OptionFDType optionFDType, string password) { Do("SetFiscalDeviceType","OptionFDType",optionFDType,"Password",password); }
public void SetIdle_Timeout(decimal idleTimeout) { Do("SetIdle_Timeout","IdleTimeout",idleTimeout); }
/// <summary>
/// Writes only the start and end of the range; ReadInvoiceRange also reports NextNum.
/// </summary>
public void SetInvoiceRange(decimal startNum, decimal endNum) { Do("SetInvoiceRange","StartNum",startNum,"EndNum",endNum); }
public void SetTCPpassword(decimal passLength, string password) { Do("SetTCPpassword","PassLength",passLength,"Password",password); }
public void SetTCP_ActiveModule(OptionUsedModule optionUsedModule) { Do("SetTCP_ActiveModule","OptionUsedModule",optionUsedModule); }
public void SetTCP_AutoStart(OptionTCPAutoStart optionTCPAutoStart) { Do("SetTCP_AutoStart","OptionTCPAutoStart",optionTCPAutoStart); }
public void SetWiFi_NetworkName(decimal wiFiNameLength, string wiFiNetworkName) { Do("SetWiFi_NetworkName","WiFiNameLength",wiFiNameLength,"WiFiNetworkName",wiFiNetworkName); }
public void SetWiFi_Password(decimal passLength, string password) { Do("SetWiFi_Password","PassLength",passLength,"Password",password); }
public void StartTest_Bluetooth() { Do("StartTest_Bluetooth"); }
public void StartTest_GPRS() { Do("StartTest_GPRS"); }
public void StartTest_Lan() { Do("StartTest_Lan"); }
public void StartTest_WiFi() { Do("StartTest_WiFi"); }
/// <summary>
/// Subtotal sends DiscAddV before DiscAddP, the reverse of the Sell wrappers, following its own
/// parameter order; it is the one non-read wrapper here that returns a value.
/// </summary>
public decimal Subtotal(OptionPrinting optionPrinting, OptionDisplay optionDisplay, decimal? discAddV, decimal? discAddP) { return CreateRes<decimal>(Do("Subtotal","OptionPrinting",optionPrinting,"OptionDisplay",optionDisplay,"DiscAddV",discAddV,"DiscAddP",discAddP)); }
public void UnpairAllDevices() { Do("UnpairAllDevices"); }
public void ZDailyReportNoPrint() { Do("ZDailyReportNoPrint"); }

/// <summary>
/// XElement.Parse runs on every call, so malformed text in devs throws XmlException here rather
/// than in the constructor, and a null devs throws ArgumentNullException; SendRAWRequest is not
/// reached in either case.
/// </summary>
public void SendDefinitions() {
    SendRAWRequest(XElement.Parse(devs));
}


} // class FP
} // namespace
