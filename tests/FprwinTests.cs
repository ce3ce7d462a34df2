/*
 * Runs fprwin end to end, through its command line, its start-up files and its window, and checks
 * the FP driver and FPcore's handling of arguments and answers. OnTheStandIn gives every test
 * class the one shared FP and a fresh working folder, which keeps journal.txt, the XML folder and
 * the test files apart for each test. FprwinJobs starts fprwin.exe as a child process or drives
 * Form1 through reflection. FPcoreRules checks the text FP sends and the objects it builds from
 * replies.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using LansaNex;
using LANTEZALabFPRwin;
using Xunit;

/// <summary>
/// fprwin's printer driver, loaded once on the stand-in as Program loads it; each test prints into
/// a journal of its own.
/// </summary>
public abstract class OnTheStandIn : IDisposable
{
    protected static readonly FP fp = load();
    protected readonly string dir = Run.NewDir();

    private static FP load()
    {
        var fp = new FP();
        // This must run before any request: FPcoreRules shows that a request without it throws
        // InvalidOperationException.
        fp.SetDllMode();
        return fp;
    }

    protected OnTheStandIn()
    {
        Environment.CurrentDirectory = dir;
        // The COM5 in every expected header comes from this setting.
        fp.ServerSendGETRequest("settings(com=COM5)");
        // The O command changes Operator, so each test starts again from operator 1 with password
        // 0000, as the headers expect.
        Operator.OpNumber = "1";
        Operator.OpPass = "0000";
    }

    protected string Journal => File.ReadAllText(Path.Combine(dir, "journal.txt"));

    /// <summary>
    /// A receipt left open by a failed file is closed, as the next test needs none.
    /// </summary>
    public void Dispose()
    {
        var status = fp.ReadStatus();
        if (status.Opened_Non_fiscal_Receipt)
            fp.CloseNonFiscalReceipt();
        else if (status.Opened_Fiscal_Receipt || status.Opened_Fiscal_Detailed_Receipt)
            fp.CloseReceipt();
    }

    /// <summary>
    /// A sale line: "*" or "Rp", 24 name, the storno "-" if any, 8 price in cents, "2", 9 quantity
    /// in thousandths, VAT, 2 department, and a group on an "Rp" line that is no storno.
    /// </summary>
    protected static string Sale(string cmd, string name, int cents, int thousandths, int vat, string dep, bool storno = false)
    {
        // For example, Sale("*", "Tea", 100, 1000, 1, "01") gives "*", "Tea" padded to 24,
        // "00000100", "2", "000001000", "1" and "01".
        return cmd + name.PadRight(24) + (storno ? "-" : "") + cents.ToString("D8") + "2" + thousandths.ToString("D9") + vat + dep
            + (cmd == "Rp" && !storno ? "1" : "");
    }

    /// <summary>
    /// 2.00 x 1.50 plus 1.00 x 2.50, less the 0.50 discount, totals 5.00, which the all-zero T line
    /// settles as Payment_0 5.00.
    /// </summary>
    protected static readonly string[] Receipt =
    {
        "KARAT", "Rd5",
        Sale("*", "Bread", 150, 2000, 1, "01"),
        Sale("*", "Milk", 250, 1000, 2, "00"),
        "-0000005021",
        "PThank you",
        "T0000000000000000",
        "END KARAT",
    };

    protected string Print(params string[] lines)
    {
        FprTrans.DoTranslateFprWinCmd(fp, string.Join("\r\n", lines));
        return Journal;
    }
}

public class FprwinJobs : OnTheStandIn
{
    [Fact]
    public void CommandLine_PrintsTheFileAndExits0_OrPrintsTheErrorAndExits1()
    {
        File.WriteAllText(Path.Combine(dir, "my receipt.txt"), string.Join("\r\n", Receipt), Encoding.GetEncoding(1251));
        File.WriteAllText(Path.Combine(dir, "bad.txt"), "HELLO\r\nPtext\r\n");

        // The space in the file name is written as "%" in the argument, and fprwin still finds "my
        // receipt.txt".
        var good = Run.Fprwin("my%receipt.txt 0 5 1", dir, dir);
        var bad = Run.Fprwin("bad.txt 0 5", dir, dir);

        Assert.Equal(0, good.Code);
        Assert.Equal(new[] { "FISCAL RECEIPT  COM5  OPERATOR 1", "Bread  2.00 x 1.50 = 3.00  VAT_Class_1  DEP 1",
            "Milk  1.00 x 2.50 = 2.50  VAT_Class_2", "  DISCOUNT -0.50", "Thank you", "Payment_0 5.00", "TOTAL 5.00",
            "CHANGE 0.00", "No. 1" }, File.ReadAllLines(Path.Combine(dir, "journal.txt")));
        // A file that starts with HELLO instead of a KARAT or ZEKA line fails with exit code 1 and
        // writes its message to standard output.
        Assert.Equal(1, bad.Code);
        Assert.Contains("Invalid start of file", bad.Output);
    }

    [Fact]
    public void StartUp_WritesTheOperatorOnce_AndSendsDefinitionsOnlyToAnEmptyXmlFolder()
    {
        // This fresh folder serves as XDG_DATA_HOME, so no ini from an earlier run is found.
        var data = Run.NewDir();
        var ini = Path.Combine(data, "FPRWin", "fprwin");
        File.WriteAllText(Path.Combine(dir, "r.txt"), string.Join("\r\n", Receipt));

        Run.Fprwin("r.txt 0 5", dir, data);
        // On the first run the XML folder is empty, so one file named after each Command in
        // Defs.xml is written there.
        var sent = Directory.GetFiles(Path.Combine(dir, "XML")).Select(Path.GetFileName);
        var defs = XElement.Load(Path.Combine(Run.Bin, "Defs.xml")).Elements("Command").Select(c => (string)c.Attribute("Name") + ".xml");
        Assert.Equal(defs.OrderBy(n => n), sent.OrderBy(n => n));
        // The first run also writes operator 1 with password 0000 to the ini.
        Assert.Equal(new[] { "[operator]", "number=1", "pass=0000" }, File.ReadAllLines(ini));

        // With one file gone the folder is no longer empty, and with the ini changed the next run
        // must read operator 2 from it.
        File.Delete(Path.Combine(dir, "XML", "CloseReceipt.xml"));
        File.WriteAllText(ini, "[operator]\nnumber=2\npass=1234\n");
        Run.Fprwin("r.txt 0 5", dir, data);

        Assert.Contains("FISCAL RECEIPT  COM5  OPERATOR 2", Journal);
        // A folder that is not empty gets no definitions, so CloseReceipt.xml stays missing.
        Assert.False(File.Exists(Path.Combine(dir, "XML", "CloseReceipt.xml")));
    }

    [Fact]
    public void Window_SendsTheChosenFile_AndShowsTheOutcome()
    {
        File.WriteAllText(Path.Combine(dir, "r.txt"), string.Join("\r\n", Receipt));
        File.WriteAllText(Path.Combine(dir, "bad.txt"), "HELLO");
        using (var form = new Form1(fp, new string[0]))
        {
            var file = Run.Field<TextBox>(form, "fileTxt");
            var result = Run.Field<Label>(form, "resultLbl");

            file.Text = Path.Combine(dir, "r.txt");
            // With no arguments, Run.Call passes null and EventArgs.Empty to the two-parameter
            // handler, as a button click would.
            Run.Call(form, "sendBtn_Click");
            Assert.Equal("File successfully executed!", result.Text);
            Assert.Contains("TOTAL 5.00", Journal);

            file.Text = Path.Combine(dir, "bad.txt");
            Run.Call(form, "sendBtn_Click");
            Assert.StartsWith("Invalid start of file", result.Text);
        }
    }

    [Fact]
    public void Driver_CallsReachThePrinter_AndAnswersComeBackAsTheDeclaredType()
    {
        // The receipt opens in Detailed format, so the status read next must show the detailed
        // flag and not the plain one.
        fp.OpenReceipt(1, "0000", OptionReceiptFormat.Detailed, OptionPrintVAT.Yes, OptionFiscalRcpPrintType.Postponed_printing, "");
        var status = fp.ReadStatus();
        fp.SellPLUwithSpecifiedVAT("Tea", OptionVATClass.VAT_Class_1, 2.5m, 2, null, null);
        var subtotal = fp.Subtotal(OptionPrinting.No, OptionDisplay.No, null, null);
        fp.CloseReceipt();

        Assert.True(status.Opened_Fiscal_Detailed_Receipt);
        Assert.False(status.Opened_Fiscal_Receipt);
        // 2 x 2.50 = 5.00.
        Assert.Equal(5m, subtotal);
        Assert.Equal(1m, fp.ReadLastReceiptNum());
        Assert.InRange(fp.ReadDateTime(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        // Once the receipt is closed, closing it again raises a plain Exception with this message.
        Assert.Equal("No receipt is open", Assert.Throws<Exception>(() => fp.CloseReceipt()).Message);
    }
}

public class FPcoreRules : OnTheStandIn
{
    private class Core : FPcore
    {
        /// <summary>
        /// Wraps the Arg elements in a Res with Code 0 to reach the protected CreateRes without a
        /// printer.
        /// </summary>
        public T Res<T>(string args) { return CreateRes<T>(XElement.Parse("<Res Code=\"0\">" + args + "</Res>")); }
    }

    [Fact]
    public void Do_SendsDatesNumbersEnumsAndBytesAsText_AndLeavesNullsOut()
    {
        fp.SetDateTime(new DateTime(2026, 12, 14, 9, 5, 0));
        fp.RawWrite(new byte[] { 0x0A, 0xFF });
        fp.ProgDepartment(3.5m, "Food", OptionVATClass.VAT_Class_2, null, null, "x");

        // Dates are sent as dd-MM-yyyy HH:mm:ss, bytes as uppercase hex and enums by name, and the
        // two null arguments are left out entirely.
        Assert.Equal(new[] { "SetDateTime DateTime=14-12-2026 09:05:00", "RawWrite Bytes=0AFF",
            "ProgDepartment Number=3.5 Name=Food OptionVATClass=VAT_Class_2 AdditionalName=x" }, File.ReadAllLines("journal.txt"));
    }

    [Fact]
    public void CreateRes_ReadsValuesAndResultClasses_ByName()
    {
        var core = new Core();
        // Each Arg sets the property of the same name; NotAProperty matches none and is skipped
        // without error.
        var dep = core.Res<DepartmentRes>("<Arg Name=\"DepNum\" Value=\"7\"/><Arg Name=\"OptionVATClass\" Value=\"VAT_Class_3\"/>"
            + "<Arg Name=\"LastZReportDate\" Value=\"01-02-2026 10:11:12\"/><Arg Name=\"NotAProperty\" Value=\"x\"/>");
        var status = core.Res<StatusRes>("<Arg Name=\"FM_full\" Value=\"1\"/><Arg Name=\"FM_error\" Value=\"0\"/>");

        Assert.Equal(7m, dep.DepNum);
        Assert.Equal(OptionVATClass.VAT_Class_3, dep.OptionVATClass);
        Assert.Equal(new DateTime(2026, 2, 1, 10, 11, 12), dep.LastZReportDate);
        // For bool properties, "1" reads as true and "0" as false.
        Assert.True(status.FM_full);
        Assert.False(status.FM_error);
        // For a plain result type only the first Arg is taken, so "second" is ignored.
        Assert.Equal("first", core.Res<string>("<Arg Name=\"A\" Value=\"first\"/><Arg Name=\"B\" Value=\"second\"/>"));
        Assert.Equal(new byte[] { 0x0A, 0xFF }, core.Res<byte[]>("<Arg Name=\"Bytes\" Value=\"0AFF\"/>"));
        Assert.Equal(OptionReceiptFormat.Detailed, core.Res<OptionReceiptFormat>("<Arg Name=\"F\" Value=\"Detailed\"/>"));
        // With no Args the result is the type's default, 0 for decimal.
        Assert.Equal(0m, core.Res<decimal>(""));
    }

    [Fact]
    public void A_RequestBeforeSetDllMode_Throws()
    {
        var e = Assert.Throws<InvalidOperationException>(() => new Core().ServerSendGETRequest("NoTrayIcon"));
        Assert.Contains("SetDllMode", e.Message);
    }
}
