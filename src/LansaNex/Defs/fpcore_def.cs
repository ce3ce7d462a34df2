/*
 * Declares the option enums and result classes that the FP command wrappers take as arguments and
 * return, most result classes being flat sets of public get/set properties that the standard
 * XmlSerializer can map to and from XML. Classes with XmlRoot and XmlElement attributes pin the
 * root and element names explicitly, while those without attributes fall back to the serializer's
 * defaults of class name and property name. XmlSerializer writes enums by member name, so renaming
 * a member changes the XML text that is written and accepted, while the numeric values matter
 * wherever a value is cast to or from an integer or character.
 */
using System.Collections.Generic;
using System;
using System.Xml.Serialization;

namespace LansaNex.Defs {
/// <summary>
/// Twelve payment types numbered 0 through 11; the payment-amount and payment-position classes
/// below carry twelve numbered properties, 0 to 11, the same count, while the _Old variants keep
/// five, 0 to 4. ReceivedOnAccount_PaidOut sends one of these as OptionPayType.
/// </summary>
public enum OptionPayType { PayType_000 = 0, PayType_001 = 1, PayType_002 = 2, PayType_003 = 3, PayType_004 = 4, PayType_005 = 5, PayType_006 = 6, PayType_007 = 7, PayType_008 = 8, PayType_009 = 9, PayType_010 = 10, PayType_011 = 11,  }

/// <summary>
/// ReceivedOnAccount_PaidOut takes this as a nullable argument, so null is a third possible value
/// besides these two members.
/// </summary>
public enum OptionPrintAvailability { SetAvailableAmount = 0, DoNotSetAvailableAmount = 1,  }

public enum OptionBTstatus { Bluetooth_Disabled = 0, Bluetooth_Enabled = 1,  }

/// <summary>
/// Fiscal device mode, read back as OptionFiscalDeviceMode in RegistrationInfoRes and VersionRes
/// and written by SetFiscalDeviceType together with a password.
/// </summary>
public enum OptionFDType { NORMEVIO_M = 0, NORMEVIO_S = 1,  }

/// <summary>
/// Taken by SetDHCP_Enabled, while ReadDHCP_Status returns the separate OptionDhcpStatus; both use
/// 0 for off and 1 for on, so a read value can be cast to the other type, but the member names
/// differ and so does their XML text.
/// </summary>
public enum OptionDHCPEnabled { DHCP_Disabled = 0, DHCP_Enabled = 1,  }

/// <summary>
/// Identifier kind, sent by SetCustomerUIC next to the UIC string and held by CustomerDataRes;
/// members run 0 to 5 with no gaps.
/// </summary>
public enum OptionUICType { ID_TYPE_EIK = 0, ID_TYPE_BULSTAT = 1, ID_TYPE_EGN = 2, ID_TYPE_LICN = 3, ID_TYPE_SERVICE_NUMBER = 4, ID_TYPE_NRA = 5,  }

/// <summary>
/// Eight VAT classes, 0 to 7, used by sale and storno lines, departments, PLUs and the
/// Sell...withSpecifiedVAT methods. In XML a value appears as its member name, for example Class3,
/// not as 3.
/// </summary>
public enum OptionVATClass { Class0 = 0, Class1 = 1, Class2 = 2, Class3 = 3, Class4 = 4, Class5 = 5, Class6 = 6, Class7 = 7,  }

/// <summary>
/// The two values equal the character codes of '+' (43) and '-' (45), so casting a member to char
/// yields the sign itself; SellPLUFromFD_DB sends it as OptionSign.
/// </summary>
public enum OptionSign { SignPlus = 43, SignMinus = 45,  }

/// <summary>
/// VAT0 to VAT7 share the numbers of OptionVATClass Class0 to Class7, so a cast between the two
/// enums keeps those eight; the other three, 32, 65 and 66, are the character codes of a space, 'A'
/// and 'B', and cast to OptionVATClass they give numbers that match no member.
/// </summary>
public enum OptionVATinReceipt { VAT0 = 0, VAT1 = 1, VAT2 = 2, VAT3 = 3, VAT4 = 4, VAT5 = 5, VAT6 = 6, VAT7 = 7, VATNoClass = 32, VATAirport = 65, VATFerry = 66,  }

public enum OptionReceiptFormat { UnfiscalReceiptOrInvoice = 0, FiscalReceipt = 1,  }

/// <summary>
/// The values are 0 and 2 with no member for 1, so code treating this as a 0/1 flag will meet 2 for
/// Payment.
/// </summary>
public enum OptionInitiatedPayment { NotInitiated = 0, Payment = 2,  }

/// <summary>
/// Values are 0, 1 and 4, not a contiguous run, so 2 and 3 are not named members; compare against
/// the members rather than by numeric range.
/// </summary>
public enum OptionFinalizedPayment { NotFinalised = 0, FinalizedType1 = 1, FinalizedType2 = 4,  }

public enum OptionPowerDownInReceipt { None = 0, PowerDown = 13,  }

public enum OptionTypeReceipt { Sale = 0, Storno = 1,  }

public enum OptionForbiddenVoid { VoidAllowed = 0, VoidForbidden = 1,  }

/// <summary>
/// OptionTypeReceipt, OptionForbiddenVoid and OptionChangeType are all properties of
/// CurrentReceiptInfoRes; OptionTypeReceipt and OptionChangeType both give 1 the name Storno, yet
/// they are distinct types and need a cast to convert.
/// </summary>
public enum OptionChangeType { None = 0, Storno = 1, Payment = 2, Rest = 3,  }

/// <summary>
/// The values are the character codes of '0' (48) and '2' (50), so casting to char gives that
/// digit; 49 is not a member. ReadDecimalPoint returns this type.
/// </summary>
public enum OptionDecimalPointPosition { NoDecimalPoint = 48, DecimalPointTwoSymbolsBeforeIt = 50,  }

/// <summary>
/// Read by ReadTCP_UsedModule and written by SetTCP_ActiveModule with the same four values, so a
/// value read can be sent back unchanged.
/// </summary>
public enum OptionUsedModule { None = 0, GSM_GPRS = 1, LAN = 2, WiFi = 3,  }

/// <summary>
/// The 0/1 flag type behind most boolean-like properties in the status, support, department and PLU
/// classes; in XML it appears as the text No or Yes.
/// </summary>
public enum OptionYesNo { No = 0, Yes = 1,  }

/// <summary>
/// Selects which address SetDeviceTCP_Addresses writes and which ReadTCP_Addresses is asked for;
/// TCP_AddressesRes has one string per member.
/// </summary>
public enum OptionAddressType { GatewayIP = 0, SubnetMask = 1, DNS_IP = 2, DNS_IP2 = 3, StaticIP = 4,  }

public enum OptionDhcpStatus { DHCP_Off = 0, DHCP_On = 1,  }

public enum OptionTCPAutoStart { DisableAutoStart = 0, EnableAutoStart = 1,  }

public enum OptionDHCP { WiFiDHCP = 0, LanDHCP = 1,  }

/// <summary>
/// OptionStorageReport and OptionCSVformat are passed together, in that order, to each
/// ReadEJ...Custom wrapper, followed by two flag bytes.
/// </summary>
public enum OptionStorageReport { DISC = 0, FD = 1,  }

public enum OptionCSVformat { HTML_WKHTMLTOPDF = 0, CommaDelimited = 1, TabulatedandPipeSeparated = 2, ThousandsSeparatorUsed = 3,  }

/// <summary>
/// Format argument of ReadEJ, ReadEJByDate, ReadEJByReceiptNum and ReadEJByZBlocks; values run 0 to
/// 4, and 0 shares the member name HTML_WKHTMLTOPDF with OptionCSVformat, though the two enums are
/// separate types.
/// </summary>
public enum OptionReportFormat {
HTML_WKHTMLTOPDF = 0,
Plain_Text_Without_Control_Characters = 1,
Plain_Text_With_Control_Characters = 2,
Invoice_Reports_Not_Stored_In_EJ = 3,
Only_Invoice_Reports_Stored_In_EJ = 4,
}


/// <summary>
/// Numbered from 1, so default(OptionHeaderLine), which is 0, names no line; ReadHeader takes one
/// of these and returns a HeaderRes with a single Text.
/// </summary>
public enum OptionHeaderLine { Line1 = 1, Line2 = 2,  }

/// <summary>
/// OptionPrinting and OptionDisplay are the first two arguments of Subtotal.
/// </summary>
public enum OptionPrinting { NotPrinted = 0, Printed = 1,  }

public enum OptionDisplay { NotVisualized = 0, Visualized = 1,  }

/// <summary>
/// First property of both CurrentOrLastReceiptPaymentAmountsRes and CurrentReceiptInfoRes.
/// </summary>
public enum OptionIsReceiptOpened { NotOpened = 0, Opened = 1,  }

public enum OptionPrintWeight { NoPrintWeight = 0, PrintWeight = 1, }

/// <summary>
/// Each value encodes two choices: the tens digit picks what the barcode carries (0 no price, 10
/// total amount, 20 unit price, 30 unit price plus additional code) and the units digit the
/// checksum form (0 with checksum, 1 without, 2 without and RestAttached). For example
/// WithUnitPriceNoCheckSumRestAttached is 20 + 2 = 22. ReadWeightBarcodeFormat returns a string,
/// not this enum.
/// </summary>
public enum OptionWeightBarcodeFormat { WithoutPriceWithCheckSum = 0, WithoutPriceNoCheckSum = 1, WithoutPriceNoCheckSumRestAttached = 2,
WithTotalAmountWithCheckSum = 10, WithTotalAmountNoCheckSum = 11, WithTotalAmountNoCheckSumRestAttached = 12,
WithUnitPriceWithCheckSum = 20, WithUnitPriceNoCheckSum = 21, WithUnitPriceNoCheckSumRestAttached = 22,
WithUnitPriceAdditionalCodeWithCheckSum = 30, WithUnitPriceAdditionalCodeNoCheckSum = 31, WithUnitPriceAdditionalCodeNoCheckSumRestAttached = 32, }

public enum OptionRATransferAmountType { Cash = 0, NonCash = 1,  }

/// <summary>
/// Result of ReadGeneralDailyRegisters. An element missing from the XML leaves its property at the
/// type default, 0 for each count and amount and DateTime.MinValue for actualDT, because the
/// serializer assigns only properties whose elements it finds.
/// </summary>
[XmlRoot(ElementName="GeneralDailyRegistersRes")]
public class GeneralDailyRegistersRes
{
[XmlElement("actualDT", Type=typeof(DateTime))]
public DateTime actualDT{ get;set; }
[XmlElement("CustomersNumber", Type=typeof(decimal))]
public decimal CustomersNumber{ get;set; }
[XmlElement("DiscountsNumber", Type=typeof(decimal))]
public decimal DiscountsNumber{ get;set; }
[XmlElement("DiscountsAmount", Type=typeof(decimal))]
public decimal DiscountsAmount{ get;set; }
[XmlElement("AdditionsNumber", Type=typeof(decimal))]
public decimal AdditionsNumber{ get;set; }
[XmlElement("AdditionsAmount", Type=typeof(decimal))]
public decimal AdditionsAmount{ get;set; }
[XmlElement("CorrectionsNumber", Type=typeof(decimal))]
public decimal CorrectionsNumber{ get;set; }
[XmlElement("CorrectionsAmount", Type=typeof(decimal))]
public decimal CorrectionsAmount{ get;set; }
[XmlElement("RefundsNumber", Type=typeof(decimal))]
public decimal RefundsNumber{ get;set; }
[XmlElement("RefundedAmount", Type=typeof(decimal))]
public decimal RefundedAmount{ get;set; }
[XmlElement("StornoNumber", Type=typeof(decimal))]
public decimal StornoNumber{ get;set; }
[XmlElement("StornoAmount", Type=typeof(decimal))]
public decimal StornoAmount{ get;set; }
}
/// <summary>
/// Classes without XmlRoot or XmlElement attributes, like this one, still serialize under default
/// naming: the root element takes the class name and each element its property name, so renaming a
/// property changes the XML it matches.
/// </summary>
public class DailyGeneralRegistersByOperatorRes
{
public decimal OperNum{ get;set; }
public decimal CustomersNum{ get;set; }
public decimal DiscountsNum{ get;set; }
public decimal DiscountsAmount{ get;set; }
public decimal AdditionsNum{ get;set; }
public decimal AdditionsAmount{ get;set; }
public decimal CorrectionsNum{ get;set; }
public decimal CorrectionsAmount{ get;set; }
}
public class DailyCountersRes
{
public decimal LastReportNumFromReset{ get;set; }
public decimal LastFMBlockNum{ get;set; }
public decimal EJNum{ get;set; }
public DateTime DateTime{ get;set; }
}
public class DailyCountersByOperatorRes
{
public decimal OperNum{ get;set; }
public decimal WorkOperatorsCounter{ get;set; }
public DateTime LastOperatorReportDateTime{ get;set; }
}
/// <summary>
/// Twelve payment amounts, 0 to 11; DailyAvailableAmounts_OldRes below keeps only the first five, 0
/// to 4.
/// </summary>
public class DailyAvailableAmountsRes
{
public decimal AmountPayment0{ get;set; }
public decimal AmountPayment1{ get;set; }
public decimal AmountPayment2{ get;set; }
public decimal AmountPayment3{ get;set; }
public decimal AmountPayment4{ get;set; }
public decimal AmountPayment5{ get;set; }
public decimal AmountPayment6{ get;set; }
public decimal AmountPayment7{ get;set; }
public decimal AmountPayment8{ get;set; }
public decimal AmountPayment9{ get;set; }
public decimal AmountPayment10{ get;set; }
public decimal AmountPayment11{ get;set; }
}
public class DailyAvailableAmounts_OldRes
{
public decimal AmountPayment0{ get;set; }
public decimal AmountPayment1{ get;set; }
public decimal AmountPayment2{ get;set; }
public decimal AmountPayment3{ get;set; }
public decimal AmountPayment4{ get;set; }
}
[XmlRoot(ElementName="sale")]
public class sale
{
[XmlElement("OptionVATClass", Type=typeof(OptionVATClass))]
public OptionVATClass OptionVATClass{ get;set; }
[XmlElement("Amount", Type=typeof(decimal))]
public decimal Amount{ get;set; }
}
[XmlRoot(ElementName="Storno")]
public class Storno
{
[XmlElement("OptionVATClass", Type=typeof(OptionVATClass))]
public OptionVATClass OptionVATClass{ get;set; }
[XmlElement("Amount", Type=typeof(decimal))]
public decimal Amount{ get;set; }
}
/// <summary>
/// Result of ReadDailySaleAndStornoAmountsByVAT. Because XmlElement sits directly on each List,
/// items appear as repeated sale and Storno elements straight under the root with no wrapping
/// element, and on serialization a null list writes nothing.
/// </summary>
[XmlRoot(ElementName="DailySaleAndStornoAmountsByVATRes")]
public class DailySaleAndStornoAmountsByVATRes
{
[XmlElement("sale")]
public List<sale> sale{ get;set; }
[XmlElement("Storno")]
public List<Storno> Storno{ get;set; }
}
/// <summary>
/// Result of ReadDepartment; DepartmentAllRes, from ReadDepartmentAll with the same DepNum, carries
/// these three fields plus two flags and the MIN/MAX limits.
/// </summary>
[XmlRoot(ElementName="DepartmentRes")]
public class DepartmentRes
{
[XmlElement("OptionVATClass", Type=typeof(OptionVATClass))]
public OptionVATClass OptionVATClass{ get;set; }
[XmlElement("Name")]
public string Name{ get;set; }
[XmlElement("Price", Type=typeof(decimal))]
public decimal Price{ get;set; }
}
[XmlRoot(ElementName="DepartmentAllRes")]
public class DepartmentAllRes
{
/// <summary>
/// Departments name this flag OptionFlagLimits, with a trailing s, while the PLU classes use
/// OptionFlagLimit; the element names differ, so the two cannot be merged without changing the XML
/// each matches.
/// </summary>
[XmlElement("OptionFlagLimits", Type=typeof(OptionYesNo))]
public OptionYesNo OptionFlagLimits{ get;set; }
[XmlElement("OptionPriceType", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPriceType{ get;set; }
[XmlElement("OptionVATClass", Type=typeof(OptionVATClass))]
public OptionVATClass OptionVATClass{ get;set; }
[XmlElement("Name")]
public string Name{ get;set; }
[XmlElement("Price", Type=typeof(decimal))]
public decimal Price{ get;set; }
[XmlElement("LimitMAX", Type=typeof(decimal))]
public decimal LimitMAX{ get;set; }
[XmlElement("LimitMIN", Type=typeof(decimal))]
public decimal LimitMIN{ get;set; }
}
/// <summary>
/// Result of ReadDetailedPrinterStatus: thirteen independent OptionYesNo flags, some of which, such
/// as OptionFiscalReceipt, OptionPrinterError, OptionError and OptionWrongPassword, also appear in
/// StatusRes under the same element names.
/// </summary>
[XmlRoot(ElementName="DetailedPrinterStatusRes")]
public class DetailedPrinterStatusRes
{
[XmlElement("OptionFiscalReceipt", Type=typeof(OptionYesNo))]
public OptionYesNo OptionFiscalReceipt{ get;set; }
[XmlElement("OptionOpenReceipt", Type=typeof(OptionYesNo))]
public OptionYesNo OptionOpenReceipt{ get;set; }
[XmlElement("OptionOpenFiscalReceipt", Type=typeof(OptionYesNo))]
public OptionYesNo OptionOpenFiscalReceipt{ get;set; }
[XmlElement("OptionOpenNonFiscalReceipt", Type=typeof(OptionYesNo))]
public OptionYesNo OptionOpenNonFiscalReceipt{ get;set; }
[XmlElement("OptionOpenInvoice", Type=typeof(OptionYesNo))]
public OptionYesNo OptionOpenInvoice{ get;set; }
[XmlElement("OptionPayOnly", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPayOnly{ get;set; }
[XmlElement("OptionPrinterIdle", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPrinterIdle{ get;set; }
[XmlElement("OptionPrinterPapeFeed", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPrinterPapeFeed{ get;set; }
[XmlElement("OptionPrinterError", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPrinterError{ get;set; }
[XmlElement("OptionPaperPresenter", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPaperPresenter{ get;set; }
[XmlElement("OptionError", Type=typeof(OptionYesNo))]
public OptionYesNo OptionError{ get;set; }
[XmlElement("OptionWrongPassword", Type=typeof(OptionYesNo))]
public OptionYesNo OptionWrongPassword{ get;set; }
[XmlElement("OptionTSE", Type=typeof(OptionYesNo))]
public OptionYesNo OptionTSE{ get;set; }
}
[XmlRoot(ElementName="DeviceModuleSupportRes")]
public class DeviceModuleSupportRes
{
[XmlElement("OptionTaxBaseGreaterThanZero", Type=typeof(OptionYesNo))]
public OptionYesNo OptionTaxBaseGreaterThanZero{ get;set; }
/// <summary>
/// XML element names are case-sensitive, so fpSupportsLanguage must keep its lowercase start to
/// match.
/// </summary>
[XmlElement("fpSupportsLanguage", Type=typeof(OptionYesNo))]
public OptionYesNo fpSupportsLanguage{ get;set; }
[XmlElement("FD_SupportsVATClassesBGR_EUR", Type=typeof(OptionYesNo))]
public OptionYesNo FD_SupportsVATClassesBGR_EUR{ get;set; }
[XmlElement("FD_SupportsVATClassesEUR", Type=typeof(OptionYesNo))]
public OptionYesNo FD_SupportsVATClassesEUR{ get;set; }
[XmlElement("FD_SupportsExtendedBarcode", Type=typeof(OptionYesNo))]
public OptionYesNo FD_SupportsExtendedBarcode{ get;set; }
}
[XmlRoot(ElementName="DeviceModuleSupportByFirmwareRes")]
public class DeviceModuleSupportByFirmwareRes
{
[XmlElement("SupportsTaxAndBaseForDepartments", Type=typeof(OptionYesNo))]
public OptionYesNo SupportsTaxAndBaseForDepartments{ get;set; }
}
[XmlRoot(ElementName="HeaderRes")]
public class HeaderRes
{
[XmlElement("Text")]
public string Text{ get;set; }
}
/// <summary>
/// Result of ReadInvoiceRange. SetInvoiceRange writes only StartNum and EndNum; NextNum appears
/// only on the read side.
/// </summary>
[XmlRoot(ElementName="InvoiceRangeRes")]
public class InvoiceRangeRes
{
[XmlElement("StartNum", Type=typeof(decimal))]
public decimal StartNum{ get;set; }
[XmlElement("EndNum", Type=typeof(decimal))]
public decimal EndNum{ get;set; }
[XmlElement("NextNum", Type=typeof(decimal))]
public decimal NextNum{ get;set; }
}
[XmlRoot(ElementName="LastDailyReportAvailableAmountsRes")]
public class LastDailyReportAvailableAmountsRes
{
[XmlElement("AmountPayment0", Type=typeof(decimal))]
public decimal AmountPayment0{ get;set; }
[XmlElement("AmountPayment1", Type=typeof(decimal))]
public decimal AmountPayment1{ get;set; }
[XmlElement("AmountPayment2", Type=typeof(decimal))]
public decimal AmountPayment2{ get;set; }
[XmlElement("AmountPayment3", Type=typeof(decimal))]
public decimal AmountPayment3{ get;set; }
[XmlElement("AmountPayment4", Type=typeof(decimal))]
public decimal AmountPayment4{ get;set; }
[XmlElement("AmountPayment5", Type=typeof(decimal))]
public decimal AmountPayment5{ get;set; }
[XmlElement("AmountPayment6", Type=typeof(decimal))]
public decimal AmountPayment6{ get;set; }
[XmlElement("AmountPayment7", Type=typeof(decimal))]
public decimal AmountPayment7{ get;set; }
[XmlElement("AmountPayment8", Type=typeof(decimal))]
public decimal AmountPayment8{ get;set; }
[XmlElement("AmountPayment9", Type=typeof(decimal))]
public decimal AmountPayment9{ get;set; }
[XmlElement("AmountPayment10", Type=typeof(decimal))]
public decimal AmountPayment10{ get;set; }
[XmlElement("AmountPayment11", Type=typeof(decimal))]
public decimal AmountPayment11{ get;set; }
}
[XmlRoot(ElementName="LastDailyReportInfoRes")]
public class LastDailyReportInfoRes
{
[XmlElement("ZRepNumFromReset", Type=typeof(decimal))]
public decimal ZRepNumFromReset{ get;set; }
[XmlElement("ZRepDateTime", Type=typeof(DateTime))]
public DateTime ZRepDateTime{ get;set; }
[XmlElement("FirstReceiptNum", Type=typeof(decimal))]
public decimal FirstReceiptNum{ get;set; }
[XmlElement("LastReceiptNum", Type=typeof(decimal))]
public decimal LastReceiptNum{ get;set; }
[XmlElement("FMNum", Type=typeof(decimal))]
public decimal FMNum{ get;set; }
}
[XmlRoot(ElementName="OperatorNamePasswordRes")]
public class OperatorNamePasswordRes
{
[XmlElement("Operator")]
public string Operator{ get;set; }
}
/// <summary>
/// Result of ReadParameters. RegistrationInfoRes repeats much of this data under different element
/// names, SerialNum versus SerialNumber and FM_Num versus FM_Number, so the two classes cannot
/// share one property set without changing the XML each matches. Every field is a string, so
/// addresses are kept as text and not parsed.
/// </summary>
[XmlRoot(ElementName="ParametersRes")]
public class ParametersRes
{
[XmlElement("SerialNum")]
public string SerialNum{ get;set; }
[XmlElement("FM_Num")]
public string FM_Num{ get;set; }
[XmlElement("INN")]
public string INN{ get;set; }
[XmlElement("VATNumber")]
public string VATNumber{ get;set; }
[XmlElement("InvoiceRange")]
public string InvoiceRange{ get;set; }
[XmlElement("IP_Address")]
public string IP_Address{ get;set; }
[XmlElement("MAC_Address")]
public string MAC_Address{ get;set; }
[XmlElement("DefHeader")]
public string DefHeader{ get;set; }
}
/// <summary>
/// Result of ReadPayments, twelve amounts 0 to 11; PaymentsPositionsRes uses the same numbering for
/// positions, and Payments_OldRes keeps amounts 0 to 4.
/// </summary>
[XmlRoot(ElementName="PaymentsRes")]
public class PaymentsRes
{
[XmlElement("Payment0Amount", Type=typeof(decimal))]
public decimal Payment0Amount{ get;set; }
[XmlElement("Payment1Amount", Type=typeof(decimal))]
public decimal Payment1Amount{ get;set; }
[XmlElement("Payment2Amount", Type=typeof(decimal))]
public decimal Payment2Amount{ get;set; }
[XmlElement("Payment3Amount", Type=typeof(decimal))]
public decimal Payment3Amount{ get;set; }
[XmlElement("Payment4Amount", Type=typeof(decimal))]
public decimal Payment4Amount{ get;set; }
[XmlElement("Payment5Amount", Type=typeof(decimal))]
public decimal Payment5Amount{ get;set; }
[XmlElement("Payment6Amount", Type=typeof(decimal))]
public decimal Payment6Amount{ get;set; }
[XmlElement("Payment7Amount", Type=typeof(decimal))]
public decimal Payment7Amount{ get;set; }
[XmlElement("Payment8Amount", Type=typeof(decimal))]
public decimal Payment8Amount{ get;set; }
[XmlElement("Payment9Amount", Type=typeof(decimal))]
public decimal Payment9Amount{ get;set; }
[XmlElement("Payment10Amount", Type=typeof(decimal))]
public decimal Payment10Amount{ get;set; }
[XmlElement("Payment11Amount", Type=typeof(decimal))]
public decimal Payment11Amount{ get;set; }
}
[XmlRoot(ElementName="PaymentsPositionsRes")]
public class PaymentsPositionsRes
{
[XmlElement("Payment0Position", Type=typeof(decimal))]
public decimal Payment0Position{ get;set; }
[XmlElement("Payment1Position", Type=typeof(decimal))]
public decimal Payment1Position{ get;set; }
[XmlElement("Payment2Position", Type=typeof(decimal))]
public decimal Payment2Position{ get;set; }
[XmlElement("Payment3Position", Type=typeof(decimal))]
public decimal Payment3Position{ get;set; }
[XmlElement("Payment4Position", Type=typeof(decimal))]
public decimal Payment4Position{ get;set; }
[XmlElement("Payment5Position", Type=typeof(decimal))]
public decimal Payment5Position{ get;set; }
[XmlElement("Payment6Position", Type=typeof(decimal))]
public decimal Payment6Position{ get;set; }
[XmlElement("Payment7Position", Type=typeof(decimal))]
public decimal Payment7Position{ get;set; }
[XmlElement("Payment8Position", Type=typeof(decimal))]
public decimal Payment8Position{ get;set; }
[XmlElement("Payment9Position", Type=typeof(decimal))]
public decimal Payment9Position{ get;set; }
[XmlElement("Payment10Position", Type=typeof(decimal))]
public decimal Payment10Position{ get;set; }
[XmlElement("Payment11Position", Type=typeof(decimal))]
public decimal Payment11Position{ get;set; }
}
[XmlRoot(ElementName="Payments_OldRes")]
public class Payments_OldRes
{
[XmlElement("Payment0Amount", Type=typeof(decimal))]
public decimal Payment0Amount{ get;set; }
[XmlElement("Payment1Amount", Type=typeof(decimal))]
public decimal Payment1Amount{ get;set; }
[XmlElement("Payment2Amount", Type=typeof(decimal))]
public decimal Payment2Amount{ get;set; }
[XmlElement("Payment3Amount", Type=typeof(decimal))]
public decimal Payment3Amount{ get;set; }
[XmlElement("Payment4Amount", Type=typeof(decimal))]
public decimal Payment4Amount{ get;set; }
}
/// <summary>
/// Result of ReadPLUallData, the widest PLU record: ReadPLUgeneral, ReadPLUprice, ReadPLUbarcode
/// and ReadPLUqty each return a subset of these fields under the same element names, and PLU_OldRes
/// lacks only Barcode.
/// </summary>
[XmlRoot(ElementName="PLUallDataRes")]
public class PLUallDataRes
{
[XmlElement("OptionFlagLimit", Type=typeof(OptionYesNo))]
public OptionYesNo OptionFlagLimit{ get;set; }
[XmlElement("OptionPriceType", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPriceType{ get;set; }
[XmlElement("OptionVATClass", Type=typeof(OptionVATClass))]
public OptionVATClass OptionVATClass{ get;set; }
[XmlElement("Name")]
public string Name{ get;set; }
[XmlElement("Price", Type=typeof(decimal))]
public decimal Price{ get;set; }
[XmlElement("LimitMAX", Type=typeof(decimal))]
public decimal LimitMAX{ get;set; }
[XmlElement("LimitMIN", Type=typeof(decimal))]
public decimal LimitMIN{ get;set; }
[XmlElement("Barcode")]
public string Barcode{ get;set; }
[XmlElement("TotalQuantity", Type=typeof(decimal))]
public decimal TotalQuantity{ get;set; }
}
[XmlRoot(ElementName="PLUbarcodeRes")]
public class PLUbarcodeRes
{
[XmlElement("Barcode")]
public string Barcode{ get;set; }
}
[XmlRoot(ElementName="PLUgeneralRes")]
public class PLUgeneralRes
{
[XmlElement("OptionFlagLimit", Type=typeof(OptionYesNo))]
public OptionYesNo OptionFlagLimit{ get;set; }
[XmlElement("OptionPriceType", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPriceType{ get;set; }
[XmlElement("OptionVATClass", Type=typeof(OptionVATClass))]
public OptionVATClass OptionVATClass{ get;set; }
[XmlElement("Name")]
public string Name{ get;set; }
[XmlElement("Price", Type=typeof(decimal))]
public decimal Price{ get;set; }
}
[XmlRoot(ElementName="PLUpriceRes")]
public class PLUpriceRes
{
[XmlElement("OptionPriceType", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPriceType{ get;set; }
[XmlElement("Price", Type=typeof(decimal))]
public decimal Price{ get;set; }
}
[XmlRoot(ElementName="PLUqtyRes")]
public class PLUqtyRes
{
[XmlElement("TotalQuantity", Type=typeof(decimal))]
public decimal TotalQuantity{ get;set; }
}
[XmlRoot(ElementName="PLU_OldRes")]
public class PLU_OldRes
{
[XmlElement("OptionFlagLimit", Type=typeof(OptionYesNo))]
public OptionYesNo OptionFlagLimit{ get;set; }
[XmlElement("OptionPriceType", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPriceType{ get;set; }
[XmlElement("OptionVATClass", Type=typeof(OptionVATClass))]
public OptionVATClass OptionVATClass{ get;set; }
[XmlElement("Name")]
public string Name{ get;set; }
[XmlElement("Price", Type=typeof(decimal))]
public decimal Price{ get;set; }
[XmlElement("LimitMAX", Type=typeof(decimal))]
public decimal LimitMAX{ get;set; }
[XmlElement("LimitMIN", Type=typeof(decimal))]
public decimal LimitMIN{ get;set; }
[XmlElement("TotalQuantity", Type=typeof(decimal))]
public decimal TotalQuantity{ get;set; }
}
/// <summary>
/// Result of ReadRegistrationInfo, combining identity strings, the device mode and twelve payment
/// amounts in one record.
/// </summary>
[XmlRoot(ElementName="RegistrationInfoRes")]
public class RegistrationInfoRes
{
[XmlElement("SerialNumber")]
public string SerialNumber{ get;set; }
[XmlElement("FM_Number")]
public string FM_Number{ get;set; }
[XmlElement("INN")]
public string INN{ get;set; }
[XmlElement("VATNumber")]
public string VATNumber{ get;set; }
[XmlElement("InvoiceRange")]
public string InvoiceRange{ get;set; }
[XmlElement("IP_Address")]
public string IP_Address{ get;set; }
[XmlElement("MAC_Address")]
public string MAC_Address{ get;set; }
[XmlElement("OptionFiscalDeviceMode", Type=typeof(OptionFDType))]
public OptionFDType OptionFiscalDeviceMode{ get;set; }
[XmlElement("AmountPayment0", Type=typeof(decimal))]
public decimal AmountPayment0{ get;set; }
[XmlElement("AmountPayment1", Type=typeof(decimal))]
public decimal AmountPayment1{ get;set; }
[XmlElement("AmountPayment2", Type=typeof(decimal))]
public decimal AmountPayment2{ get;set; }
[XmlElement("AmountPayment3", Type=typeof(decimal))]
public decimal AmountPayment3{ get;set; }
[XmlElement("AmountPayment4", Type=typeof(decimal))]
public decimal AmountPayment4{ get;set; }
[XmlElement("AmountPayment5", Type=typeof(decimal))]
public decimal AmountPayment5{ get;set; }
[XmlElement("AmountPayment6", Type=typeof(decimal))]
public decimal AmountPayment6{ get;set; }
[XmlElement("AmountPayment7", Type=typeof(decimal))]
public decimal AmountPayment7{ get;set; }
[XmlElement("AmountPayment8", Type=typeof(decimal))]
public decimal AmountPayment8{ get;set; }
[XmlElement("AmountPayment9", Type=typeof(decimal))]
public decimal AmountPayment9{ get;set; }
[XmlElement("AmountPayment10", Type=typeof(decimal))]
public decimal AmountPayment10{ get;set; }
[XmlElement("AmountPayment11", Type=typeof(decimal))]
public decimal AmountPayment11{ get;set; }
}
[XmlRoot(ElementName="SerialAndFiscalNumsRes")]
public class SerialAndFiscalNumsRes
{
[XmlElement("SerialNum")]
public string SerialNum{ get;set; }
[XmlElement("FM_Num")]
public string FM_Num{ get;set; }
}
/// <summary>
/// Result of ReadStatus; OptionPowerSupplyChanged, OptionRemovablePrinterFuseBlown,
/// OptionCoverClosed, OptionPrinterPaperEnd and the two TSE flags do not appear in
/// DetailedPrinterStatusRes.
/// </summary>
[XmlRoot(ElementName="StatusRes")]
public class StatusRes
{
[XmlElement("OptionFiscalReceipt", Type=typeof(OptionYesNo))]
public OptionYesNo OptionFiscalReceipt{ get;set; }
[XmlElement("OptionPowerSupplyChanged", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPowerSupplyChanged{ get;set; }
[XmlElement("OptionRemovablePrinterFuseBlown", Type=typeof(OptionYesNo))]
public OptionYesNo OptionRemovablePrinterFuseBlown{ get;set; }
[XmlElement("OptionCoverClosed", Type=typeof(OptionYesNo))]
public OptionYesNo OptionCoverClosed{ get;set; }
[XmlElement("OptionPrinterError", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPrinterError{ get;set; }
[XmlElement("OptionPrinterPaperEnd", Type=typeof(OptionYesNo))]
public OptionYesNo OptionPrinterPaperEnd{ get;set; }
[XmlElement("OptionError", Type=typeof(OptionYesNo))]
public OptionYesNo OptionError{ get;set; }
[XmlElement("OptionWrongPassword", Type=typeof(OptionYesNo))]
public OptionYesNo OptionWrongPassword{ get;set; }
[XmlElement("OptionTSE_Ready", Type=typeof(OptionYesNo))]
public OptionYesNo OptionTSE_Ready{ get;set; }
[XmlElement("OptionTSE_Blocked", Type=typeof(OptionYesNo))]
public OptionYesNo OptionTSE_Blocked{ get;set; }
}
/// <summary>
/// Result of ReadTCP_Addresses, one string per OptionAddressType member, kept as text.
/// </summary>
[XmlRoot(ElementName="TCP_AddressesRes")]
public class TCP_AddressesRes
{
[XmlElement("StaticIP")]
public string StaticIP{ get;set; }
[XmlElement("Subnet_Mask")]
public string Subnet_Mask{ get;set; }
[XmlElement("GateWay_IP")]
public string GateWay_IP{ get;set; }
[XmlElement("DNS_IP")]
public string DNS_IP{ get;set; }
[XmlElement("DNS_IP2")]
public string DNS_IP2{ get;set; }
}
/// <summary>
/// Result of ReadTCP_Password; PassLength travels as its own value next to the password string, as
/// in SetTCPpassword, rather than being taken from Password.Length. The WiFi and Bluetooth classes
/// below follow the same pairing.
/// </summary>
[XmlRoot(ElementName="TCP_PasswordRes")]
public class TCP_PasswordRes
{
[XmlElement("PassLength", Type=typeof(decimal))]
public decimal PassLength{ get;set; }
[XmlElement("Password")]
public string Password{ get;set; }
}
/// <summary>
/// Result of ReadVATrates: one rate property for each class number 0 to 7, the same range as
/// OptionVATClass.
/// </summary>
[XmlRoot(ElementName="VATratesRes")]
public class VATratesRes
{
[XmlElement("VAT0", Type=typeof(decimal))]
public decimal VAT0{ get;set; }
[XmlElement("VAT1", Type=typeof(decimal))]
public decimal VAT1{ get;set; }
[XmlElement("VAT2", Type=typeof(decimal))]
public decimal VAT2{ get;set; }
[XmlElement("VAT3", Type=typeof(decimal))]
public decimal VAT3{ get;set; }
[XmlElement("VAT4", Type=typeof(decimal))]
public decimal VAT4{ get;set; }
[XmlElement("VAT5", Type=typeof(decimal))]
public decimal VAT5{ get;set; }
[XmlElement("VAT6", Type=typeof(decimal))]
public decimal VAT6{ get;set; }
[XmlElement("VAT7", Type=typeof(decimal))]
public decimal VAT7{ get;set; }
}
/// <summary>
/// Result of ReadVersion; Firmware and CheckSum are kept as strings.
/// </summary>
[XmlRoot(ElementName="VersionRes")]
public class VersionRes
{
[XmlElement("Model")]
public string Model{ get;set; }
[XmlElement("Firmware")]
public string Firmware{ get;set; }
[XmlElement("CheckSum")]
public string CheckSum{ get;set; }
[XmlElement("OptionFiscalDeviceMode", Type=typeof(OptionFDType))]
public OptionFDType OptionFiscalDeviceMode{ get;set; }
}
[XmlRoot(ElementName="WiFi_NetworkNameRes")]
public class WiFi_NetworkNameRes
{
[XmlElement("WiFiNameLength", Type=typeof(decimal))]
public decimal WiFiNameLength{ get;set; }
[XmlElement("WiFiNetworkName")]
public string WiFiNetworkName{ get;set; }
}
[XmlRoot(ElementName="WiFi_PasswordRes")]
public class WiFi_PasswordRes
{
[XmlElement("PassLength", Type=typeof(decimal))]
public decimal PassLength{ get;set; }
[XmlElement("Password")]
public string Password{ get;set; }
}
public class Bluetooth_PasswordRes
{
public decimal PassLength{ get;set; }
public string Password{ get;set; }
}
/// <summary>
/// A flag saying whether a receipt is opened, followed by twelve payment amounts 0 to 11; with no
/// attributes, element names equal property names.
/// </summary>
public class CurrentOrLastReceiptPaymentAmountsRes
{
public OptionIsReceiptOpened OptionIsReceiptOpened{ get;set; }
public decimal Payment0Amount{ get;set; }
public decimal Payment1Amount{ get;set; }
public decimal Payment2Amount{ get;set; }
public decimal Payment3Amount{ get;set; }
public decimal Payment4Amount{ get;set; }
public decimal Payment5Amount{ get;set; }
public decimal Payment6Amount{ get;set; }
public decimal Payment7Amount{ get;set; }
public decimal Payment8Amount{ get;set; }
public decimal Payment9Amount{ get;set; }
public decimal Payment10Amount{ get;set; }
public decimal Payment11Amount{ get;set; }
}
/// <summary>
/// Holds eight per-class subtotals, VAT0 to VAT7, split around the receipt-state enums;
/// ChangeAmount pairs with OptionChangeType, which names the change as None, Storno, Payment or
/// Rest.
/// </summary>
public class CurrentReceiptInfoRes
{
public OptionIsReceiptOpened OptionIsReceiptOpened{ get;set; }
public decimal SalesNumber{ get;set; }
public decimal SubtotalAmountVAT0{ get;set; }
public decimal SubtotalAmountVAT1{ get;set; }
public decimal SubtotalAmountVAT2{ get;set; }
public OptionForbiddenVoid OptionForbiddenVoid{ get;set; }
public OptionVATinReceipt OptionVATinReceipt{ get;set; }
public OptionReceiptFormat OptionReceiptFormat{ get;set; }
public OptionInitiatedPayment OptionInitiatedPayment{ get;set; }
public OptionFinalizedPayment OptionFinalizedPayment{ get;set; }
public OptionPowerDownInReceipt OptionPowerDownInReceipt{ get;set; }
public OptionTypeReceipt OptionTypeReceipt{ get;set; }
public decimal ChangeAmount{ get;set; }
public OptionChangeType OptionChangeType{ get;set; }
public decimal SubtotalAmountVAT3{ get;set; }
public decimal SubtotalAmountVAT4{ get;set; }
public decimal SubtotalAmountVAT5{ get;set; }
public decimal SubtotalAmountVAT6{ get;set; }
public decimal SubtotalAmountVAT7{ get;set; }
public decimal CurrentReceiptNumber{ get;set; }
}
/// <summary>
/// Customer record in which OptionUICType says which kind of identifier UIC holds.
/// </summary>
public class CustomerDataRes
{
public decimal CustomerNum{ get;set; }
public string CustomerCompanyName{ get;set; }
public string CustomerFullName{ get;set; }
public string VATNumber{ get;set; }
public string UIC{ get;set; }
public string Address{ get;set; }
public OptionUICType OptionUICType{ get;set; }
}
/// <summary>
/// Connection outcome: the connection string plus Err text and a numeric ErrCode under the root
/// element FPConnectionResult.
/// </summary>
[XmlRoot(ElementName="FPConnectionResult")]
public class FPConnectionResult {
[XmlElement("FPConnectionString")]
public string FPConnectionString{ get;set; }
[XmlElement("Err")]
public string Err{ get;set; }
[XmlElement("ErrCode")]
public decimal ErrCode{ get;set; }
}
}
