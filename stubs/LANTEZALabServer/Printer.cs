// STAND-IN: a plain fiscal printer for the printer server stand-in. It prints to journal.txt in
// the working folder, where the last receipt number is kept too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace LANTEZALabServer
{
    internal static class Printer
    {
        private enum Receipt { None, Fiscal, Detailed, NonFiscal }

        private const string journal = "journal.txt";
        public static string Port = "";
        private static Receipt open = Receipt.None;
        private static decimal total, paid;
        private static List<string> printed = new List<string>();
        private static List<string> lastReceipt = new List<string>();

        public static XElement Do(string command, Dictionary<string, string> args)
        {
            switch (command)
            {
                case "OpenReceipt":
                case "OpenNonFiscalReceipt":
                    if (open != Receipt.None)
                        throw new Exception("A receipt is already open");
                    open = command == "OpenNonFiscalReceipt" ? Receipt.NonFiscal
                        : arg(args, "OptionReceiptFormat") == "Detailed" ? Receipt.Detailed : Receipt.Fiscal;
                    total = paid = 0;
                    printed.Clear();
                    print((open == Receipt.NonFiscal ? "NON-FISCAL RECEIPT" : open == Receipt.Detailed ? "FISCAL RECEIPT (DETAILED)" : "FISCAL RECEIPT")
                        + "  " + Port + "  OPERATOR " + arg(args, "OperNum"));
                    break;
                case "SellPLUwithSpecifiedVATfromDep":
                case "SellPLUwithSpecifiedVAT":
                case "SellPLUfromDep":
                    needFiscal();
                    var price = number(args, "Price");
                    var quantity = args.ContainsKey("Quantity") ? number(args, "Quantity") : 1;
                    var amount = Math.Round(price * quantity, 2);
                    var discAdd = number(args, "DiscAddV") + Math.Round(amount * number(args, "DiscAddP") / 100, 2);
                    total += amount + discAdd;
                    print(arg(args, "NamePLU").Trim() + "  " + text(quantity) + " x " + text(price) + " = " + text(amount)
                        + (args.ContainsKey("OptionVATClass") ? "  " + args["OptionVATClass"] : "") + (args.ContainsKey("DepNum") ? "  DEP " + args["DepNum"] : ""));
                    if (discAdd != 0)
                        print((discAdd < 0 ? "  DISCOUNT " : "  SURCHARGE ") + text(discAdd));
                    break;
                case "PrintText":
                    if (open == Receipt.None)
                        throw new Exception("No receipt is open");
                    print(arg(args, "Text"));
                    break;
                case "Subtotal":
                    needFiscal();
                    return Answer("SubTotal", text(total - paid));
                case "Payment":
                    needFiscal();
                    pay(arg(args, "OptionPaymentType"), number(args, "Amount"));
                    break;
                case "PayExactSum":
                    needFiscal();
                    pay(arg(args, "OptionPaymentType"), total - paid);
                    break;
                case "CloseReceipt":
                    needFiscal();
                    if (paid < total)
                        pay("Payment_0", total - paid);
                    print("TOTAL " + text(total), "CHANGE " + text(paid - total), "No. " + (lastNumber() + 1));
                    close();
                    break;
                case "CloseNonFiscalReceipt":
                    if (open != Receipt.NonFiscal)
                        throw new Exception("No receipt is open");
                    print("END OF NON-FISCAL RECEIPT");
                    close();
                    break;
                case "ReceivedOnAccount_PaidOut":
                    var sum = number(args, "Amount");
                    printed.Clear();
                    print((sum > 0 ? "CASH IN" : "CASH OUT") + "  " + Port + "  OPERATOR " + arg(args, "OperNum"),
                        arg(args, "Text").Trim() + "  " + text(Math.Abs(sum)), "No. " + (lastNumber() + 1));
                    lastReceipt = printed.ToList();
                    break;
                case "ReadStatus":
                    return Answer("Opened_Fiscal_Receipt", open == Receipt.Fiscal ? "1" : "0",
                        "Opened_Fiscal_Detailed_Receipt", open == Receipt.Detailed ? "1" : "0",
                        "Opened_Non_fiscal_Receipt", open == Receipt.NonFiscal ? "1" : "0");
                case "ReadLastReceiptNum":
                    return Answer("LastReceiptNum", lastNumber().ToString());
                case "ReadDateTime":
                    return Answer("DateTime", DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                case "PrintLastReceiptDuplicate":
                    print("DUPLICATE");
                    print(lastReceipt.ToArray());
                    break;
                default:
                    print(command + string.Concat(args.Select(a => " " + a.Key + "=" + a.Value)));
                    break;
            }
            return Answer();
        }

        /// <summary>
        /// A &lt;Res Code="0"&gt; with an Arg for each name/value pair.
        /// </summary>
        public static XElement Answer(params string[] args)
        {
            var res = new XElement("Res", new XAttribute("Code", "0"));
            for (int i = 0; i + 1 < args.Length; i += 2)
                res.Add(new XElement("Arg", new XAttribute("Name", args[i]), new XAttribute("Value", args[i + 1])));
            return res;
        }

        private static void needFiscal()
        {
            if (open != Receipt.Fiscal && open != Receipt.Detailed)
                throw new Exception("No receipt is open");
        }

        private static void pay(string type, decimal amount)
        {
            paid += amount;
            print(type + " " + text(amount));
        }

        private static void close()
        {
            open = Receipt.None;
            lastReceipt = printed.ToList();
        }

        private static void print(params string[] lines)
        {
            File.AppendAllLines(journal, lines);
            printed.AddRange(lines);
        }

        /// <summary>
        /// The number of the last receipt printed, as the journal holds it.
        /// </summary>
        private static int lastNumber()
        {
            if (!File.Exists(journal))
                return 0;
            var numbers = File.ReadLines(journal).Select(l => Regex.Match(l, @"^No\. (\d+)$")).Where(m => m.Success).ToList();
            return numbers.Any() ? int.Parse(numbers.Last().Groups[1].Value) : 0;
        }

        private static string arg(Dictionary<string, string> args, string name)
        {
            return args.TryGetValue(name, out string value) ? value : "";
        }

        private static decimal number(Dictionary<string, string> args, string name)
        {
            return args.ContainsKey(name) ? decimal.Parse(args[name], CultureInfo.InvariantCulture) : 0;
        }

        private static string text(decimal value)
        {
            return value.ToString("0.00##", CultureInfo.InvariantCulture);
        }
    }
}
