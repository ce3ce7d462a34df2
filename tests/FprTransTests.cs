using System;
using System.IO;
using System.Linq;
using System.Text;
using LANTEZALabFPRwin;
using Xunit;

/// <summary>
/// The rules of the command file, as FprTrans hands them to FP and the printer.
/// </summary>
public class FprTransRules : OnTheStandIn
{
    private string[] Lines => File.ReadAllLines(Path.Combine(dir, "journal.txt"));

    [Fact]
    public void A_FileOfTextLinesOnly_IsANonFiscalReceipt_CommentsAndBareLineFeedsAllowed()
    {
        // Lines that start with ";" are dropped and "P" prints its text; plain "\n" endings work
        // as well as the "\r\n" that Print uses.
        FprTrans.DoTranslateFprWinCmd(fp, "; from the till\nKARAT\nPHello\n;note\nEND KARAT\n");

        Assert.Equal(new[] { "NON-FISCAL RECEIPT  COM5  OPERATOR 1", "Hello", "END OF NON-FISCAL RECEIPT" }, Lines);
    }

    [Theory]
    [InlineData("Rd6", "FISCAL RECEIPT (DETAILED)  COM5  OPERATOR 1")]
    [InlineData("Rd5", "FISCAL RECEIPT  COM5  OPERATOR 1")]
    [InlineData("Rd", "FISCAL RECEIPT  COM5  OPERATOR 1")]
    public void The_Rd_Line_ChoosesTheReceiptFormat(string rd, string header)
    {
        Print("ZEKA", rd, Sale("*", "Tea", 100, 1000, 1, "01"), "END ZEKA");

        Assert.Equal(header, Lines[0]);
    }

    [Fact]
    public void Rd4_PrintsTheDuplicateAfterTheReceipt_OnceOnly()
    {
        Print("KARAT", "Rd4", Sale("*", "Tea", 100, 1000, 1, "01"), "END KARAT");
        Print("KARAT", "Rd5", Sale("*", "Tea", 100, 1000, 1, "01"), "END KARAT");

        var lines = Lines;
        var duplicate = Array.IndexOf(lines, "DUPLICATE");
        // Everything before "DUPLICATE" repeats right after it, so the copy matches the receipt
        // line for line.
        Assert.Equal(lines.Take(duplicate), lines.Skip(duplicate + 1).Take(duplicate));
        Assert.Single(lines, "DUPLICATE");
        // The duplicate repeats No. 1, and the Rd5 receipt that follows gets No. 2 with no copy of
        // its own.
        Assert.Equal(new[] { "No. 1", "No. 1", "No. 2" }, lines.Where(l => l.StartsWith("No. ")));
    }

    [Fact]
    public void Storno_Discount_AndSurcharge_ChangeTheSale()
    {
        Print("KARAT", "Rd5",
            Sale("Rp", "Bread", 300, 1000, 1, "01"), "+0000002021",
            Sale("Rp", "Bread", 150, 1000, 1, "01", storno: true), "-0000001021",
            Sale("*", "Milk", 100, 1000, 2, "00", storno: true),
            "END KARAT");

        // The eight digits after the sign are cents, so "+00000020…" adds SURCHARGE 0.20 and
        // "-00000010…" adds DISCOUNT -0.10 to the sale above; a storno sale prints a negative
        // price.
        Assert.Equal(new[] { "Bread  1.00 x 3.00 = 3.00  VAT_Class_1  DEP 1", "  SURCHARGE 0.20",
            "Bread  1.00 x -1.50 = -1.50  VAT_Class_1  DEP 1", "  DISCOUNT -0.10", "Milk  1.00 x -1.00 = -1.00  VAT_Class_2" }, Lines.Skip(1).Take(5));
        // 3.00 + 0.20 - 1.50 - 0.10 - 1.00 = 0.60.
        Assert.Contains("TOTAL 0.60", Lines);
    }

    [Fact]
    public void Sales_GoByVatAndDepartment_AndASumSaleHasNoName()
    {
        Print("KARAT", "Rd5",
            Sale("*", "Soap", 200, 1500, 0, "02"),
            Sale("*", "Salt", 100, 1000, 2, "00"),
            "S00000500213 ",
            "END KARAT");

        // VAT digit 0 leaves out the VAT class and department "00" leaves out DEP; the S line
        // sells 5.00 once with an empty name.
        Assert.Equal(new[] { "Soap  1.50 x 2.00 = 3.00  DEP 2", "Salt  1.00 x 1.00 = 1.00  VAT_Class_2",
            "  1.00 x 5.00 = 5.00  VAT_Class_1  DEP 3" }, Lines.Skip(1).Take(3));
    }

    [Fact]
    public void Payments_Q_And_RQ_Pay_AndATotalWithNothingDue_ClosesTheReceipt()
    {
        Print("KARAT", "Rd5", Sale("*", "Tea", 1000, 1000, 1, "01"),
            "Q1" + "CARD".PadRight(10) + "00000500" + "2",
            "RQ0" + "CASH".PadRight(10) + "00000500" + "2",
            "T0000000000000000",
            "END KARAT");

        // Skip(2) passes the header and the sale; Q and RQ each pay 5.00 of the 10.00, so the
        // all-zero T line closes with no change.
        Assert.Equal(new[] { "Payment_1 5.00", "Payment_0 5.00", "TOTAL 10.00", "CHANGE 0.00", "No. 1" }, Lines.Skip(2));
    }

    [Fact]
    public void RI_And_I_PrintCashInAndOut_AndEndTheFile()
    {
        // Nothing after a cash-in or cash-out line is run, so "PNot printed" never reaches the
        // journal.
        Print("KARAT", "RI+000010002Float x", "PNot printed", "END KARAT");
        Print("ZEKA", "I-000002502Change ", "END ZEKA");

        Assert.Equal(new[] { "CASH IN  COM5  OPERATOR 1", "Float  10.00", "No. 1" }, Lines.Take(3));
        Assert.Equal(new[] { "CASH OUT  COM5  OPERATOR 1", "Change  2.50", "No. 2" }, Lines.Skip(3));
        // Each cash-in and cash-out takes a receipt number, so two of them leave the last number
        // at 2.
        Assert.Equal(2m, FprTrans.lastReceptNumber);
    }

    [Fact]
    public void O_SetsTheOperator_FromExactlySixCharacters()
    {
        // "O2,4321" is six characters: operator 2 with password 4321, kept in Operator after the
        // file.
        Print("KARAT", "O2,4321", "PText", "END KARAT");
        Assert.Equal(("2", "4321"), (Operator.OpNumber, Operator.OpPass));

        var e = Assert.Throws<FPRwinTransException>(() => Print("KARAT", "O12", "END KARAT"));
        Assert.StartsWith("ErrCode: 70 - ClientFprWinTranslationError\nIncorrect Command length", e.Message);
    }

    [Theory]
    [InlineData("*Tea                     0000010020000010001011")]
    [InlineData("S0000050021")]
    [InlineData("T000000000")]
    [InlineData("Q1CARD")]
    [InlineData("RI+00001000")]
    public void A_LineOfTheWrongLength_StopsTheFile(string line)
    {
        // Assert.Throws needs the exact type, so these raise a plain Exception; the text may sit
        // in the inner exception instead.
        var e = Assert.Throws<Exception>(() => Print("KARAT", "Rd5", Sale("*", "Tea", 100, 1000, 1, "01"), line, "END KARAT"));

        Assert.Contains("Incorrect Command length\"" + line + "\"", e.Message + e.InnerException?.Message);
    }

    [Fact]
    public void A_DiscountLineOfTheWrongLength_StopsTheFile()
    {
        var e = Assert.Throws<Exception>(() => Print("KARAT", "Rd5", Sale("*", "Tea", 100, 1000, 1, "01"), "-00000050", "END KARAT"));

        Assert.StartsWith("Incorrect Command length", e.Message);
    }

    [Fact]
    public void ReadParams_ReadsTheFileInTheChosenEncoding()
    {
        var form = new Form1(fp, new string[0]);
        string[] file(string name) => new[] { "KARAT", "P" + name, "END KARAT" };
        File.WriteAllLines("dos.txt", file("Хляб"), Encoding.GetEncoding(866));
        File.WriteAllLines("utf.txt", file("Мляко"), Encoding.UTF8);
        File.WriteAllLines("win.txt", file("Сирене"), Encoding.GetEncoding(1251));

        // The last argument picks the encoding: 0 reads code page 866, 2 reads UTF-8 and null
        // reads code page 1251.
        form.ReadParams(fp, "dos.txt", "COM5", 0);
        form.ReadParams(fp, "utf.txt", "COM5", 2);
        form.ReadParams(fp, "win.txt", "COM5", null);

        // Each file adds three journal lines, so the lines at index 1 mod 3 are the printed names.
        Assert.Equal(new[] { "Хляб", "Мляко", "Сирене" }, Lines.Where((line, i) => i % 3 == 1));
    }
}
