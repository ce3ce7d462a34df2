/*
 * Translates a line-based command file into calls on an FP printer object. The file's first line
 * must be KARAT or ZEKA, and an END KARAT or END ZEKA line closes what was opened.
 * DoTranslateFprWinCmd first decides whether the whole file is a non-fiscal receipt by scanning
 * for sale, sum-sale or paid-in/out codes. It then handles each line by its one- or two-character
 * code. Fixed-width parsers slice each line into a Cmd, and str2dec plus a decimal flag turn the
 * digit fields into amounts. The other members fill XML templates loaded into dict and append the
 * rendered commands to strb. Static fields (_fp, openNonFiscal, printDublicate, lastReceptNumber,
 * the Operator values, dict, strb) keep their values from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using LansaNex;

namespace LANTEZALabFPRwin
{
    public static class FprTrans
    {
        /// <summary>
        /// Key is the value of the first attribute on each loaded XML root, and the value is that
        /// root element. The fill methods change these elements in place, so a value written by one
        /// fill stays until a later fill overwrites it.
        /// </summary>
        private static Dictionary<string, XElement> dict = new Dictionary<string, XElement>();
        /// <summary>
        /// Collects rendered XML commands, each followed by CRLF; GetInvCmd may replace it with a
        /// rebuilt builder.
        /// </summary>
        private static StringBuilder strb = new StringBuilder();
        /// <summary>
        /// Set at the start of each DoTranslateFprWinCmd call and used for every printer call made
        /// while that file is processed.
        /// </summary>
        private static FP _fp;
        /// <summary>
        /// True when no line of the current file starts with a fiscal command code. It chooses
        /// between the non-fiscal and fiscal open/close calls and controls whether a T line reads a
        /// subtotal.
        /// </summary>
        private static bool openNonFiscal = false;
        /// <summary>
        /// Set by an "Rd" line of type 4 and stays set until a fiscal END line clears it and prints
        /// the duplicate.
        /// </summary>
        private static bool printDublicate = false;
        /// <summary>
        /// Fixed field widths used by GetSaleCmd: name 24, price 8, quantity 9 characters.
        /// </summary>
        private static int _nameLenght = 24;
        private static int _priceLenght = 8;
        private static int _qtyLenght = 9;
        /// <summary>
        /// Updated from the printer after a fiscal END line and after an RI/I command, so callers
        /// can read the number of the last printed receipt.
        /// </summary>
        public static decimal lastReceptNumber = 0;
        /// <summary> Processing cmd from file</summary>
        public static void DoTranslateFprWinCmd(FP fp, string fprWinStr)
        {
            // Kept in a static field so that helpers and later lines use the same printer as this
            // call.
            _fp = fp;
            // Lines that begin with ';' are dropped here, so comment lines never reach the command
            // switch below.
            var textLines = fprWinStr.Split(new[] { "\r\n" }, System.StringSplitOptions.None).Where(o => !o.StartsWith(";")).ToList();

            // A file with bare LF endings yields a single element when split on CRLF. For example,
            // "ZEKA\nP text\nEND ZEKA" is one item, so it is split again on LF.
            if (textLines.Count <= 1)
            {
                textLines = fprWinStr.Split(new[] { "\n" }, System.StringSplitOptions.None).Where(o => !o.StartsWith(";")).ToList();
            }

            // The header must be the first line left after comment lines are removed. An empty
            // file splits to one empty string and fails this check.
            if (textLines[0].Trim() != "KARAT" && textLines[0].Trim() != "ZEKA")
            {
                throw new Exception("Invalid start of file. The file must start with \"ZEKA\" or \"KARAT\"");
            }

            for (var i = 0; i < textLines.Count(); i++)
            {
                if (textLines[i].StartsWith("Rp") ||
                    textLines[i].StartsWith("*") ||
                    textLines[i].StartsWith("S") ||
                    textLines[i].StartsWith("RI") ||
                    textLines[i].StartsWith("I"))
                {

                    openNonFiscal = false;

                    break;
                }
                openNonFiscal = true;
            }

            // Only empty lines and two-character lines are skipped; one-character lines and lines
            // of three or more characters are processed.
            for (var i = 0; i < textLines.Count(); i++)
            {
                if ((!string.IsNullOrEmpty(textLines[i]) && textLines[i].Length >= 3) || textLines[i].Length == 1)
                {
                    // The header opens a receipt, and its format is taken from the line that
                    // follows it.
                    if (textLines[i].Trim() == "KARAT" || textLines[i].Trim() == "ZEKA")
                    {
                        var rcType = OptionReceiptFormat.Brief;
                        var vatPrint = OptionPrintVAT.No;
                        // When the next line is RI or I, no receipt is opened. That command passes
                        // the operator credentials itself, and processing returns right after it.
                        if (!textLines[i + 1].Trim().StartsWith("RI") && !textLines[i + 1].Trim().StartsWith("I"))
                        {
                            // An "Rd" line picks the receipt format from its third character: 3 is
                            // brief with VAT, 4 is the same plus a duplicate at END, 5 is brief
                            // without VAT, 6 and 7 are detailed with VAT, and 8 is detailed
                            // without VAT. Any other digit keeps brief without VAT.
                            if (textLines[i + 1].Trim().StartsWith("Rd"))
                            {
                                try
                                {
                                    // A bare "Rd" line throws on index 2. The empty catch then
                                    // keeps the defaults. The Rd line is later reached by the main
                                    // loop, where its code matches no case and it has no further
                                    // effect.
                                    var typeDoc = textLines[i + 1][2].ToString();
                                    switch (typeDoc)
                                    {
                                        case "3":
                                            rcType = OptionReceiptFormat.Brief;
                                            vatPrint = OptionPrintVAT.Yes;
                                            break;
                                        case "4":
                                            rcType = OptionReceiptFormat.Brief;
                                            vatPrint = OptionPrintVAT.Yes;
                                            printDublicate = true;
                                            break;
                                        case "5":
                                            rcType = OptionReceiptFormat.Brief;
                                            vatPrint = OptionPrintVAT.No;
                                            break;
                                        case "6":
                                        case "7":
                                            rcType = OptionReceiptFormat.Detailed;
                                            vatPrint = OptionPrintVAT.Yes;
                                            break;
                                        case "8":
                                            rcType = OptionReceiptFormat.Detailed;
                                            vatPrint = OptionPrintVAT.No;
                                            break;

                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // For the first header line, the operator values are whatever Operator
                            // held before this file was read. An O line can only come after the
                            // header, so it cannot affect this call.
                            if (openNonFiscal)
                            {
                                _fp.OpenNonFiscalReceipt(str2dec(Operator.OpNumber), Operator.OpPass,OptionNonFiscalPrintType.Postponed_Printing);
                            }
                            else
                            {
                                // Opens a fiscal receipt with postponed printing, using the format
                                // and VAT choice picked above.
                                _fp.OpenReceipt(str2dec(Operator.OpNumber), Operator.OpPass, rcType, vatPrint, OptionFiscalRcpPrintType.Postponed_printing, string.Empty);
                            }
                        }

                    }
                    else if (textLines[i].Trim() == "END KARAT" || textLines[i].Trim() == "END ZEKA")
                    {
                        // The status is read first so that CloseReceipt is called only while a
                        // fiscal receipt is still open, for instance when a T line has not already
                        // closed it.
                        var stRes = _fp.ReadStatus();
                        if (openNonFiscal)
                        {
                            _fp.CloseNonFiscalReceipt();
                        }
                        else
                        {
                            if (stRes.Opened_Fiscal_Detailed_Receipt
                                || stRes.Opened_Fiscal_Receipt
                                || stRes.Opened_Fiscal_Receipt_with_VAT
                                || stRes.Opened_Invoice_Fiscal_Receipt)
                            {
                                _fp.CloseReceipt();
                            }
                            // Read after closing so the number refers to the receipt just
                            // finished. It is read even when no receipt was open.
                            lastReceptNumber = _fp.ReadLastReceiptNum();
                            // The flag is cleared before printing, so a failing duplicate print
                            // does not leave it set for the next file.
                            if (printDublicate)
                            {
                                printDublicate = false;
                                _fp.PrintLastReceiptDuplicate();
                            }

                        }
                    }
                    else
                    {
                        // The second character is added only after R or r, which separates Rp, RQ,
                        // rQ and RI from one-letter codes. Codes that match no case, such as Rd, +
                        // or -, fall through without effect.
                        var cmdName = textLines[i].Substring(0, 1);
                        if (cmdName == "R" || cmdName == "r") { cmdName += textLines[i].Substring(1, 1); };
                        switch (cmdName)
                        {
                            case ";":
                                break;
                            // The text after "O" must be 6 characters once trailing spaces are
                            // trimmed. The first character is the operator number, the second is
                            // skipped, and the last four are the password. For example, "O1 0000"
                            // gives number "1" and password "0000".
                            case "O": //set Operator Number and Password
                                var opStr = textLines[i].Substring(1);
                                if (opStr.TrimEnd().Length != 6)
                                {
                                    throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Incorrect Command length\n\"" + textLines[i] + "\"");
                                }
                                Operator.OpNumber = opStr.Substring(0, 1);
                                Operator.OpPass = opStr.Substring(2, 4);
                                break;
                            // Rp and * sales share one parser. The Rp layout adds a group
                            // character.
                            case "Rp":
                            case "*"://sale by altering data     
                                var sale = GetSaleCmd(textLines[i], cmdName);
                                if (sale != null)
                                {
                                    // get price
                                    var price = sale.DecPoint == "2" ? (str2dec(sale.Price) / 100) : str2dec(sale.Price);
                                    // A storno sale is sent with a negated price.
                                    price = sale.Storno ? -1 * price : price;

                                    // get quantity
                                    var qty = (str2dec(sale.Quantity) / 1000);

                                    // get discounts if any
                                    decimal? discount = null;
                                    // Looks at the next line without consuming it. A "-" line
                                    // gives a negative amount and a "+" line a positive one, and
                                    // the amount is passed as the discount argument. The loop
                                    // later reaches that line, where "-" or "+" matches no case.
                                    // Such a line must be exactly 11 characters, or GetAddDiscCmd
                                    // throws.
                                    if (textLines[i + 1].Length > 1)
                                    {
                                        var discType = textLines[i + 1].Substring(0, 1);
                                        if (discType == "-")
                                        {
                                            discount = GetAddDiscCmd(textLines[i + 1], discType, true);
                                        }
                                        if (discType == "+")
                                        {
                                            discount = GetAddDiscCmd(textLines[i + 1], discType);
                                        }
                                    }
                                    var vatId = getVATbyNum(sale.Vat);

                                    // VAT digit "0" sells from the department without a specified
                                    // class. Otherwise, department "00" sells with the class
                                    // alone, and any other department uses both.
                                    // Convert.ToInt32("00") is 0.
                                    if (sale.Vat != "0")
                                    {
                                        if (sale.Dep != "00")
                                        {
                                            _fp.SellPLUwithSpecifiedVATfromDep(sale.Name, vatId, price, qty, null, discount, Convert.ToInt32(sale.Dep));

                                        }
                                        else
                                        {
                                            _fp.SellPLUwithSpecifiedVAT(sale.Name, vatId, price, qty, null, discount);
                                        }
                                    }
                                    else
                                    {
                                        _fp.SellPLUfromDep(sale.Name, price, qty, null, discount, Convert.ToInt32(sale.Dep));
                                    }
                                }

                                break;
                            // The S line is exactly 13 characters: "S", an 8-digit price, a
                            // decimal flag, a VAT digit, a one-digit department and a group. It is
                            // sold with an empty name and a quantity of 1.
                            case "S":
                                
                                var sumSale = GetSumSale(textLines[i], cmdName);
                                var priceS= sumSale.DecPoint == "2" ? (str2dec(sumSale.Price) / 100) : str2dec(sumSale.Price);

                                _fp.SellPLUwithSpecifiedVATfromDep("", getVATbyNum(sumSale.Vat), priceS, 1, null, null, Convert.ToInt32(sumSale.Dep));
                                break;
                            // Prints the rest of the line as free text. This happens the same way
                            // in fiscal and non-fiscal receipts.
                            case "P":
                            case "p":
                                _fp.PrintText(textLines[i].Substring(1));
                                break;
                            // Only the payment-type digit of the T line is used. A non-zero
                            // subtotal is paid in full with that type.
                            case "T":
                                var total = GetTotalCmd(textLines[i], cmdName);
                                decimal sum = 0;
                                // In a non-fiscal receipt no subtotal is read, so sum stays 0,
                                // and the receipt is left for END to close.
                                if (!openNonFiscal)
                                    sum = _fp.Subtotal(OptionPrinting.No, OptionDisplay.No, null, null);
                                if (total != null && sum != 0)
                                {
                                    _fp.PayExactSum(getPayType(total.Number));
                                }
                                else if (sum == 0 && !openNonFiscal)
                                {
                                    // A zero subtotal on a fiscal receipt closes it directly. The
                                    // later END line then finds it closed and skips CloseReceipt.
                                    fp.CloseReceipt();   
                                }
                                break;
                            // The Q line is at least 21 characters: "Q", a type digit, a
                            // 10-character name that is not used, an 8-digit amount and a decimal
                            // flag. The amount is paid with change allowed.
                            case "Q"://Payment 
                                var payment = getPaymentCmd(textLines[i], cmdName);
                                var paym = payment.DecPoint == "2" ? str2dec(payment.Price) / 100 : str2dec(payment.Price);
                                _fp.Payment(getPayType(payment.Type), OptionChange.With_Change, paym, null);
                                break;
                            // Uses the same layout as Q, after the two-character code.
                            case "rQ":
                            case "RQ":
                                var paymentrQ = getPaymentRQCmd(textLines[i], cmdName);

                                var paymrQ = paymentrQ.DecPoint == "2" ? str2dec(paymentrQ.Price) / 100 : str2dec(paymentrQ.Price);
                                _fp.Payment(getPayType(paymentrQ.Type), OptionChange.With_Change, paymrQ, null);
                                break;
                            // The amount is negated when the type character is '-', and it is
                            // always paid as cash. The method returns immediately, so any later
                            // lines, including END, are not processed. The receipt number is read
                            // here instead.
                            case "RI": //Received on account_Paid out
                            case "I":
                                var raPo = GetRaPoCmd(textLines[i], cmdName);
                                var rapPr = raPo.DecPoint == "2" ? str2dec(raPo.Price) / 100 : str2dec(raPo.Price);
                                _fp.ReceivedOnAccount_PaidOut(str2dec(Operator.OpNumber), Operator.OpPass, OptionPayType.Cash, raPo.Type == "-" ? rapPr * -1 : rapPr, OptionPrintAvailability.Yes, raPo.Name);
                                lastReceptNumber = _fp.ReadLastReceiptNum();
                                return;
                        } //end switch
                    }
                }
            } // end for
        }

        /// <summary>
        /// Convert.ToInt32 throws on non-numeric text. A number outside 0-7 gives class 0, and so
        /// does a value like "03", which parses as 3 but matches no string case.
        /// </summary>
        private static OptionVATClass getVATbyNum(string vat)
        {
            var vatNum = Convert.ToInt32(vat);
            if (vatNum >= 0 && vatNum <= 7)
            {
                switch (vat)
                {
                    case "0":
                        return OptionVATClass.VAT_Class_0;
                    case "1":
                        return OptionVATClass.VAT_Class_1;
                    case "2":
                        return OptionVATClass.VAT_Class_2;
                    case "3":
                        return OptionVATClass.VAT_Class_3;
                    case "4":
                        return OptionVATClass.VAT_Class_4;
                    case "5":
                        return OptionVATClass.VAT_Class_5;
                    case "6":
                        return OptionVATClass.VAT_Class_6;
                    case "7":
                        return OptionVATClass.VAT_Class_7;


                }
            }
            return OptionVATClass.VAT_Class_0;

        }

        /// <summary>
        /// Digits 0-3 map to payment types 0-3; any other string, including null, falls back to
        /// type 0.
        /// </summary>
        private static OptionPaymentType getPayType(string p)
        {
            switch (p)
            {
                case "0":
                    return OptionPaymentType.Payment_0;
                case "1":
                    return OptionPaymentType.Payment_1;
                case "2":
                    return OptionPaymentType.Payment_2;
                case "3":
                    return OptionPaymentType.Payment_3;
            }
            return OptionPaymentType.Payment_0;
        }

        /// <summary>
        /// Fills the OpenSpecialFiscDocument template with the operator values and the invoice
        /// fields, matching each argument by name, then appends the rendered XML. A null invoice
        /// appends nothing. A template missing from dict raises KeyNotFoundException, which is
        /// wrapped below.
        /// </summary>
        private static void specFiscCMD(invCmd inv)
        {
            try
            {
                if (inv != null)
                {
                    var xml = dict["OpenSpecialFiscDocument"];
                    var args = xml.Element("Args");
                    if (args != null)
                        foreach (var element in args.Elements())
                        {
                            if (element.isArgName("Number"))
                            {
                                element.SetAttributeValue("Value", Operator.OpNumber);
                            }
                            if (element.isArgName("Password"))
                            {
                                element.SetAttributeValue("Value", Operator.OpPass);
                            }
                            if (element.isArgName("CustomerVATNo"))
                            {
                                element.SetAttributeValue("Value", inv.CustomerVATNo);
                            }
                            if (element.isArgName("InvRecipient"))
                            {
                                element.SetAttributeValue("Value", inv.Beneficient);
                            }
                            if (element.isArgName("InvFree1"))
                            {
                                element.SetAttributeValue("Value", inv.InvFree1);
                            }
                            if (element.isArgName("InvFree2"))
                            {
                                element.SetAttributeValue("Value", inv.InvFree2);
                            }
                            if (element.isArgName("InvFree3"))
                            {
                                element.SetAttributeValue("Value", inv.InvFree3);
                            }
                            if (element.isArgName("InvFree4"))
                            {
                                element.SetAttributeValue("Value", inv.InvFree4);
                            }
                            if (element.isArgName("Address"))
                            {
                                element.SetAttributeValue("Value", inv.Address);
                            }
                        }
                    // The element is rendered as XML text, and CRLF separates it from the next
                    // command in strb.
                    strb.Append(xml + "\r\n");
                }

            }
            catch (Exception e)
            {
                throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Error parsing Xml command", e);
            }
        }

        /// <summary>
        /// Fills the DiscountAddition template. OptionType becomes "1" for 's' and "0" for 't', and
        /// other values leave it unchanged. Only DiscAddV is written for '$' and only DiscAddP for
        /// '%'. The argument not written keeps whatever an earlier fill stored in the shared
        /// template.
        /// </summary>
        private static void fillNewAddDiscCMD(DiscAddCmd dsc)
        {
            try
            {
                var xml = dict["DiscountAddition"];
                var args = xml.Element("Args");
                if (args != null)
                {
                    foreach (var element in args.Elements())
                    {
                        if (element.isArgName("OptionType"))
                        {
                            if (dsc.CmdType == "s")
                            {
                                element.SetAttributeValue("Value", "1");
                            }
                            else if (dsc.CmdType == "t")
                            {
                                element.SetAttributeValue("Value", "0");
                            }
                        }

                        if (element.isArgName("OptionDisplay"))
                        {
                            element.SetAttributeValue("Value", "0");
                        }

                        if (element.isArgName("DiscAddV") && dsc.DiscAddType == "$")
                        {

                            // "##.##" drops leading and trailing zeros. For example, "00000050"
                            // with flag 2 gives 0.5, rendered ".5", and 1230 hundredths renders as
                            // "12.3".
                            var newPrice = dsc.DecPoint == "2" ? (str2dec(dsc.Price) / 100).ToString("##.##") : str2dec(dsc.Price).ToString();
                            element.SetAttributeValue("Value", dsc.DiscAdd == "-" ? "-" + newPrice : newPrice);
                        }

                        if (element.isArgName("DiscAddP") && dsc.DiscAddType == "%")
                        {

                            var newPrice = dsc.DecPoint == "2" ? (str2dec(dsc.Price) / 100).ToString("##.##") : str2dec(dsc.Price).ToString();
                            element.SetAttributeValue("Value", dsc.DiscAdd == "-" ? "-" + newPrice : newPrice);
                        }
                    }
                }
                strb.Append(xml + "\r\n");
            }
            catch (Exception e)
            {
                throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Error parsing Xml command", e);
            }
        }

        /// <summary>
        /// Writes sale fields into the given template and returns that same element. The VAT class
        /// is written only when VAT is not "0", and the department only when it is not "00", so
        /// otherwise those arguments keep earlier values.
        /// </summary>
        private static XElement fillSelCmd(XElement xml, Cmd s)
        {
            try
            {
                var args = xml.Element("Args");

                if (args != null && args.HasElements)
                {
                    foreach (var element in args.Elements())
                    {
                        if (element.isArgName("NamePLU"))
                        {
                            element.SetAttributeValue("Value", s.Name);
                        }
                        if (s.Vat != "0" && element.isArgName("OptionVATClass"))
                        {
                            // The enum value is stored as its name text, for example
                            // "VAT_Class_3".
                            element.SetAttributeValue("Value", getVATbyNum(s.Vat));
                        }
                        if (s.Dep != "00" && element.isArgName("DepNo"))
                        {
                            element.SetAttributeValue("Value", s.Dep);
                        }
                        if (element.isArgName("Price"))
                        {
                            // With flag 2, "00012345" gives "123.45" and "00000100" gives "1". A
                            // storno sale gets a leading "-".
                            var price = s.DecPoint == "2" ? (str2dec(s.Price) / 100).ToString("#0.##") : str2dec(s.Price).ToString();
                            element.SetAttributeValue("Value", s.Storno ? "-" + price : price);
                        }
                        if (element.isArgName("Quantity"))
                        {
                            // "000001500" becomes 1.5, rendered as "1.5".
                            var qty = (str2dec(s.Quantity) / 1000).ToString("#0.###");
                            element.SetAttributeValue("Value", qty);
                        }
                        if (element.isArgName("Category"))
                        {
                            element.SetAttributeValue("Value", s.Group);
                        }
                    }
                }

                return xml;
            }
            catch (Exception e)
            {
                throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Error parsing Xml command", e);
            }
        }

        /// <summary>
        /// Fills the RA_PO template with the operator, a signed amount and the text, then appends
        /// it. An empty password is written as "0000".
        /// </summary>
        private static void fillRaPoCmd(Cmd raPo)
        {
            try
            {
                var xml = dict["RA_PO"];
                var args = xml.Element("Args");
                if (args != null)
                {
                    foreach (var element in args.Elements())
                    {
                        if (element.isArgName("Number"))
                        {
                            element.SetAttributeValue("Value", Operator.OpNumber);
                        }
                        if (element.isArgName("Password"))
                        {
                            element.SetAttributeValue("Value", string.IsNullOrEmpty(Operator.OpPass) ? "0000" : Operator.OpPass);
                        }
                        if (element.isArgName("Amount"))
                        {
                            var newPrice = raPo.DecPoint == "2" ? (str2dec(raPo.Price) / 100).ToString("#0.##") : str2dec(raPo.Price).ToString();
                            element.SetAttributeValue("Value", raPo.Type == "-" ? "-" + newPrice : newPrice);
                        }
                        if (element.isArgName("Text"))
                        {
                            element.SetAttributeValue("Value", raPo.Name);
                        }
                    }
                }
                strb.Append(xml + "\r\n");

            }
            catch (Exception e)
            {
                throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Error parsing Xml command", e);
            }
        }

        /// <summary>
        /// Only a minimum length is checked, so longer lines are accepted and their extra
        /// characters ignored. With "Q", the line needs 1+1+10+8+1 = 21 characters.
        /// </summary>
        private static Cmd getPaymentCmd(string line, string cmdName)
        {
            var delimiters_getPaymentCmd = new[] { cmdName.Length, 1, 10, 8, 1 };
            if (delimiters_getPaymentCmd.Sum() > line.Length)
            {
                throw new Exception("Incorrect Command length" + "\"" + line + "\"");
            }

            try
            {
                var payment = new Cmd() { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                payment.Type = dataLine.Substring(0, 1);
                dataLine = dataLine.Substring(1);
                payment.Name = dataLine.Substring(0, 10);
                dataLine = dataLine.Substring(10);
                payment.Price = dataLine.Substring(0, 8);
                dataLine = dataLine.Substring(8);
                payment.DecPoint = dataLine.Substring(0, 1);
                return payment;
            }
            catch (Exception e)
            {
                throw new Exception("Error parsing command" + "\"" + line + "\"", e);
            }
        }

        /// <summary>
        /// Uses the same layout as getPaymentCmd; with the two-character RQ or rQ code, the minimum
        /// is 22 characters.
        /// </summary>
        private static Cmd getPaymentRQCmd(string line, string cmdName)
        {
            var delimiters_getPaymentCmd = new[] { cmdName.Length, 1, 10, 8, 1 };
            if (delimiters_getPaymentCmd.Sum() > line.Length)
            {
                throw new Exception("Incorrect Command length" + "\"" + line + "\"");
            }

            try
            {
                var payment = new Cmd() { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                payment.Type = dataLine.Substring(0, 1);
                dataLine = dataLine.Substring(1);
                payment.Name = dataLine.Substring(0, 10);
                dataLine = dataLine.Substring(10);
                payment.Price = dataLine.Substring(0, 8);
                dataLine = dataLine.Substring(8);
                payment.DecPoint = dataLine.Substring(0, 1);
                return payment;
            }
            catch (Exception e)
            {
                throw new Exception("Error parsing command" + "\"" + line + "\"", e);
            }
        }

        /// <summary>
        /// Fixed layout after the command: 24 name, 8 price, 1 decimal flag, 9 quantity, 1 VAT, 2
        /// department. "Rp" adds 1 group character. For "*" that makes 1+24+8+1+9+1+2 = 46
        /// characters, and the length must match exactly; a storno marker adds one more.
        /// </summary>
        private static Cmd GetSaleCmd(string line, string cmdName)
        {
            try
            {
                var delimiters_SaleCmd = new[] { cmdName.Length, _nameLenght, _priceLenght, 1, _qtyLenght, 1, 2, cmdName == "Rp" ? 1 : 0 };
                var fullLength = delimiters_SaleCmd.Sum();
                // A storno marker after the name adds one character; an "Rp" storno may then
                // leave out its group.
                var storno = line.Length > fullLength && line[cmdName.Length + _nameLenght] == '-';

                if (fullLength + (storno ? 1 : 0) != line.Length)
                {
                    throw new Exception("Incorrect Command length" + "\"" + line + "\"");
                }

                var sale = new Cmd() { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                sale.Name = dataLine.Substring(0, _nameLenght);
                dataLine = dataLine.Substring(_nameLenght);
                if (dataLine[0] == '-')
                {
                    sale.Storno = true;
                    dataLine = dataLine.Substring(1);
                }
                sale.Price = dataLine.Substring(0, _priceLenght);
                dataLine = dataLine.Substring(_priceLenght);
                sale.DecPoint = dataLine.Substring(0, 1);
                dataLine = dataLine.Substring(1);
                sale.Quantity = dataLine.Substring(0, _qtyLenght);
                dataLine = dataLine.Substring(_qtyLenght);
                sale.Vat = dataLine.Substring(0, 1);
                dataLine = dataLine.Substring(1);
                sale.Dep = dataLine.Substring(0, 2);
                dataLine = dataLine.Substring(2);
                // A group is kept only when exactly one character is left. A "*" line leaves none,
                // and an Rp storno without its group leaves none, so both give "".
                sale.Group = dataLine.Length == 1 ? dataLine.Substring(0, 1) : "";
                
                return sale;
            }
            catch (Exception e)
            {
                throw new Exception("Error parsing command" + "\"" + line + "\"", e);
            }                     
        }

        /// <summary>
        /// The length is checked before the try, so a wrong length throws the length message
        /// unwrapped. Only a one-character department is read.
        /// </summary>
        private static Cmd GetSumSale(string line, string cmdName)
        {
            var delimiters_SaleCmd = new[] { cmdName.Length, _priceLenght, 1, 1, 1, 1 };
            var fullLength = delimiters_SaleCmd.Sum();
            if (fullLength != line.Length)
            {
                throw new Exception("Incorrect Command length" + "\"" + line + "\"");
            }
            try
            {

                var sale = new Cmd() { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                sale.Price = dataLine.Substring(0, _priceLenght);
                dataLine = dataLine.Substring(_priceLenght);
                sale.DecPoint = dataLine.Substring(0, 1);
                dataLine = dataLine.Substring(1);
                sale.Vat = dataLine.Substring(0, 1);
                dataLine = dataLine.Substring(1);
                sale.Dep = dataLine.Substring(0, 1);
                dataLine = dataLine.Substring(1);
                sale.Group = dataLine.Substring(0, 1);

                return sale;
            }
            catch (Exception e)
            {
                throw new Exception("Error parsing command" + "\"" + line + "\"", e);
            }
        }

        /// <summary>
        /// Removes the first OpenFiscReceipt command from strb before reading the invoice line. The
        /// +12 skips the 10-character "&lt;/Command&gt;" tag and the CRLF appended after each
        /// command.
        /// </summary>
        private static invCmd GetInvCmd(string line, string cmdName)
        {
            if (strb.ToString().Contains("OpenFiscReceipt"))
            {
                var commands = strb.ToString();
                var startC = commands.IndexOf("<Command Name=\"OpenFiscReceipt\">");
                var fstEnd = commands.IndexOf("</Command>");
                strb = new StringBuilder(commands.Substring(0, startC) + commands.Substring(fstEnd + 12));
            }

            // The line must be exactly the code length plus 156 characters: type 1, VAT number 15,
            // recipient 30, four free fields of 20, and address 30.
            var delimiters_InvCmd = new[] { cmdName.Length, 1, 15, 30, 20, 20, 20, 20, 30 };
            if (delimiters_InvCmd.Sum() != line.Length)
            {
                throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Incorrect Command length\n" + "\"" + line + "\"");
            }
            try
            {
                var invoice = new invCmd { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                invoice.Type = dataLine.Substring(0, delimiters_InvCmd[1]);
                dataLine = dataLine.Substring(delimiters_InvCmd[1]);
                invoice.CustomerVATNo = dataLine.Substring(0, delimiters_InvCmd[2]);
                dataLine = dataLine.Substring(delimiters_InvCmd[2]);
                invoice.Beneficient = dataLine.Substring(0, delimiters_InvCmd[3]);
                dataLine = dataLine.Substring(delimiters_InvCmd[3]);
                invoice.InvFree1 = dataLine.Substring(0, delimiters_InvCmd[4]);
                dataLine = dataLine.Substring(delimiters_InvCmd[4]);
                invoice.InvFree2 = dataLine.Substring(0, delimiters_InvCmd[5]);
                dataLine = dataLine.Substring(delimiters_InvCmd[5]);
                invoice.InvFree3 = dataLine.Substring(0, delimiters_InvCmd[6]);
                dataLine = dataLine.Substring(delimiters_InvCmd[6]);
                invoice.InvFree4 = dataLine.Substring(0, delimiters_InvCmd[7]);
                dataLine = dataLine.Substring(delimiters_InvCmd[7]);
                invoice.Address = dataLine.Substring(0, delimiters_InvCmd[8]);

                return invoice;
            }
            catch (Exception e)
            {
                throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Error parsing command" + "\n" + "\"" + line + "\"", e);
            }
        }

        /// <summary>
        /// Needs at least the code length plus 16 characters. Of the last 6-character field, only
        /// the first character is read into Name.
        /// </summary>
        private static Cmd GetTotalCmd(string line, string cmdName)
        {
            var delimiters_getTotalCmd = new[] { cmdName.Length, 9, 1, 6 };
            if (delimiters_getTotalCmd.Sum() > line.Length)
            {
                throw new Exception("Incorrect Command length" + "\"" + line + "\"");
            }

            try
            {
                var total = new Cmd() { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                total.Price = dataLine.Substring(0, delimiters_getTotalCmd[1]);
                dataLine = dataLine.Substring(delimiters_getTotalCmd[1]);
                total.Number = dataLine.Substring(0, delimiters_getTotalCmd[2]);
                dataLine = dataLine.Substring(delimiters_getTotalCmd[2]);
                total.Name = dataLine.Substring(0, 1);

                return total;
            }
            catch (Exception e)
            {
                throw new Exception("Error parsing command" + "\"" + line + "\"", e);
            }
        }

        /// <summary>
        /// The line must be exactly the sign character plus 10 characters: an 8-digit amount, a
        /// decimal flag and a VAT character. For example, "-" + "00000500" + "2" + "1" gives 5.00,
        /// returned as -5.00 when discount is true.
        /// </summary>
        private static decimal GetAddDiscCmd(string line, string cmdName, bool discount = false)
        {
            var delimiters_GetAddDiscCmd = new[] { cmdName.Length, 8, 1, 1 };
            if (delimiters_GetAddDiscCmd.Sum() != line.Length) { throw new Exception("Incorrect Command length" + "\"" + line + "\""); }

            try
            {
                var discAdd = new Cmd() { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                discAdd.Price = dataLine.Substring(0, delimiters_GetAddDiscCmd[1]);
                dataLine = dataLine.Substring(delimiters_GetAddDiscCmd[1]);
                discAdd.DecPoint = dataLine.Substring(0, delimiters_GetAddDiscCmd[2]);
                dataLine = dataLine.Substring(delimiters_GetAddDiscCmd[2]);
                discAdd.Vat = dataLine.Substring(0, 1);

                var price = discAdd.DecPoint == "2" ? (str2dec(discAdd.Price) / 100) : str2dec(discAdd.Price);

                return discount ? -1 * price : price;
            }
            catch (Exception e)
            {
                throw new Exception("Error parsing command" + "\"" + line + "\"", e);
            }
        }

        /// <summary>
        /// The line must be exactly the code length plus 12 characters: sign, type ('$' or '%'),
        /// command type ('s' or 't'), an 8-digit amount and a decimal flag. These are the values
        /// fillNewAddDiscCMD reads.
        /// </summary>
        private static DiscAddCmd GetNewDiscAddCMD(string line, string cmdName)
        {
            var delimiters_GetAddDiscCmd = new[] { cmdName.Length, 1, 1, 1, 8, 1 };
            if (delimiters_GetAddDiscCmd.Sum() != line.Length)
            {
                throw new Exception("Incorrect Command length" + "\"" + line + "\"");
            }

            try
            {
                var discAdd = new DiscAddCmd() { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                discAdd.DiscAdd = dataLine.Substring(0, delimiters_GetAddDiscCmd[1]);
                dataLine = dataLine.Substring(delimiters_GetAddDiscCmd[1]);
                discAdd.DiscAddType = dataLine.Substring(0, delimiters_GetAddDiscCmd[2]);
                dataLine = dataLine.Substring(delimiters_GetAddDiscCmd[2]);
                discAdd.CmdType = dataLine.Substring(0, delimiters_GetAddDiscCmd[3]);
                dataLine = dataLine.Substring(delimiters_GetAddDiscCmd[3]);
                discAdd.Price = dataLine.Substring(0, delimiters_GetAddDiscCmd[4]);
                dataLine = dataLine.Substring(delimiters_GetAddDiscCmd[4]);
                discAdd.DecPoint = dataLine.Substring(0, delimiters_GetAddDiscCmd[5]);

                return discAdd;
            }
            catch (Exception e)
            {
                throw new Exception("Error parsing command" + "\"" + line + "\"", e);
            }
        }

        private static Cmd GetRaPoCmd(string line, string cmdName)
        {
            var delimiters_RaPo = new[] { cmdName.Length, 1, 8, 1, 6, 1 };
            if (delimiters_RaPo.Sum() > line.Length)
            {
                throw new Exception("Incorrect Command length" + "\"" + line + "\"");
            }

            try
            {

                var raPo = new Cmd() { CMD = cmdName };
                var dataLine = line.Substring(cmdName.Length);
                raPo.Type = dataLine.Substring(0, delimiters_RaPo[1]);
                dataLine = dataLine.Substring(delimiters_RaPo[1]);
                raPo.Price = dataLine.Substring(0, delimiters_RaPo[2]);
                dataLine = dataLine.Substring(delimiters_RaPo[2]);
                raPo.DecPoint = dataLine.Substring(0, delimiters_RaPo[3]);
                dataLine = dataLine.Substring(delimiters_RaPo[3]);
                raPo.Name = dataLine.Substring(0, delimiters_RaPo[4]);

                return raPo;

            }
            catch (Exception e)
            {
                throw new Exception("Error parsing command" + "\"" + line + "\"", e);
            }
        }

        /// <summary>
        /// Rebuilds dict from the xml folder under the current directory. It skips names starting
        /// with "s_" or "_" and menu.xml. Directory.GetFiles has no guaranteed order, so when two
        /// files share a key, which one is kept is not fixed. It throws only when the folder has no
        /// XML files at all, even if every file is then filtered out.
        /// </summary>
        private static void loadXMLs()
        {
            try
            {
                var xmlPath = Environment.CurrentDirectory + "\\xml\\";

                dict = new Dictionary<string, XElement>();

                var allXmls = Directory.GetFiles(xmlPath, "*.xml").Select(file => new FileInfo(file)).ToList();

                if (!allXmls.Any())
                {
                    throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "No XMLs found!");
                }

                foreach (var fi in allXmls.Where(f => !f.Name.StartsWith("s_") && !f.Name.StartsWith("_") && f.Name != "menu.xml"))
                {
                    var xDoc = XDocument.Load(fi.FullName);
                    // A root without attributes throws here, and the error is wrapped as a loading
                    // error below.
                    var key = xDoc.Root.FirstAttribute.Value;
                    if (!dict.ContainsKey(key))
                    {
                        dict.Add(key, xDoc.Root);
                    }
                }
            }
            catch (Exception e)
            {
                throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Error loading XML deffinitions", e);
            }
        }

        /// <summary>
        /// Reads Operator.txt from the current directory as ';'-separated "key=value" fields. A
        /// missing or empty file changes nothing. If the first field's value is empty, the method
        /// returns early. Otherwise only the password is set, from the second field.
        /// </summary>
        private static void readOperatorTxt()
        {
            try
            {
                var operatorTxtFile = new FileInfo(Environment.CurrentDirectory + "\\Operator.txt");
                if (operatorTxtFile.Exists)
                {
                    var fileStr = File.ReadAllText(operatorTxtFile.FullName);

                    if (!string.IsNullOrEmpty(fileStr))
                    {
                        var fields = fileStr.Split(';');
                        // When a field has no '=', IndexOf returns -1, so pos is 0 and the whole
                        // field is taken as the value. A file with no ';' has no second field and
                        // throws, which is wrapped below.
                        var pos = fields[0].IndexOf("=", StringComparison.Ordinal) + 1;
                        var str1 = fields[0].Substring(pos);
                        if (string.IsNullOrEmpty(str1)) return;
                        pos = fields[1].IndexOf("=", StringComparison.Ordinal) + 1;

                        Operator.OpPass = fields[1].Substring(pos);
                    }
                }
            }

            catch (Exception e)
            {
                throw new FPRwinTransException(ErrorType.ClientFprWinTranslationError, "Error reading Operator.txt file", e);
            }
        }

        /// <summary>
        /// A comma is treated as the decimal point, so "12,50" and "12.50" both give 12.50. Leading
        /// and trailing spaces are accepted, but blank text throws FormatException and null throws
        /// NullReferenceException.
        /// </summary>
        public static decimal str2dec(string s)
        {
            return decimal.Parse(s.Replace(',', '.'), CultureInfo.InvariantCulture);
        }
     
    }
}
